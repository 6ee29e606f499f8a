-- Stand-in for SQL Server (cannot be had here): the tables, with SQL Server type names, and only
-- the columns that some procedure or query uses.

-- Cache tables: SystemFunction.SaveCacheTable stages the rows of a DataTable under one id
-- (ASP_getcacheId), row number cdseqn from 1, columns 1..12 as text; procedures read them by cdiden.
create table sycacd (
    cdiden int,
    cdseqn int,
    cdstrg nvarchar(4000) collate nocase,
    cdnstr nvarchar(4000) collate nocase,
    cdcl03 nvarchar(4000) collate nocase,
    cdcl04 nvarchar(4000) collate nocase,
    cdcl05 nvarchar(4000) collate nocase,
    cdcl06 nvarchar(4000) collate nocase,
    cdcl07 nvarchar(4000) collate nocase,
    cdcl08 nvarchar(4000) collate nocase,
    cdcl09 nvarchar(4000) collate nocase,
    cdcl10 nvarchar(4000) collate nocase,
    cdcl11 nvarchar(4000) collate nocase,
    cdcl12 nvarchar(4000) collate nocase,
    cdcl13 nvarchar(4000) collate nocase
);
create index sycacd_iden on sycacd (cdiden, cdseqn);

-- The last cache id given out.
create table sycaid (ciiden int);
insert into sycaid values (0);

-- Entity framework, markets and brands.
-- Markets (MarketDB).
create table mfmakt (
    mkmakt char(2) collate nocase primary key,
    mkname nvarchar(100) collate nocase,
    mkcurr char(3) collate nocase,
    mkecom varchar(255) collate nocase,
    mklcom nvarchar(255) collate nocase,
    mkeadd varchar(255) collate nocase,
    mkladd nvarchar(255) collate nocase,
    mktele varchar(100) collate nocase,
    mkfaxn varchar(100) collate nocase,
    mkwebs varchar(100) collate nocase
);

-- Brands (BrandDB): shop postfix, one bit per brand, style code prefix.
create table mfbrnd (
    brbran char(3) collate nocase primary key,
    brshop char(1) collate nocase,
    brbitn int,
    brstyl char(2) collate nocase
);

-- Users, roles, regions and system configuration.
-- Users (UserDB).
create table syuser (
    ususer char(40) collate nocase primary key,
    uscode char(10) collate nocase,
    usname nvarchar(50) collate nocase,
    usmail nvarchar(100) collate nocase,
    usdsct int,
    uslang int,
    usposp varchar(100) collate nocase,
    usmanb char(40) collate nocase,
    ustype int
);

-- Roles (RoleDB), the task views each role may run, and the users of each role ("Y" marks the
-- user's default role).
create table syrole (
    rorole char(20) collate nocase primary key,
    rodesc nvarchar(200) collate nocase
);
create table syrovw (
    rvrole char(20) collate nocase,
    rvtask varchar(50) collate nocase,
    rvview varchar(50) collate nocase
);
create table syrusr (
    rurole char(20) collate nocase,
    ruuser char(40) collate nocase,
    rudeft char(1) collate nocase
);

-- Regions (RegionDB) and buyer regions (BuyerRegnDB).
create table mfregn (
    rgregn char(5) collate nocase primary key,
    rggrad smallint,
    rgedes nvarchar(80) collate nocase,
    rgldes nvarchar(80) collate nocase,
    rgenam nvarchar(20) collate nocase,
    rglnam nvarchar(20) collate nocase
);
create table mfbyrg (
    bgregn char(5) collate nocase primary key,
    bgpare varchar(5) collate nocase,
    bglevl int
);

-- System configuration (SystemConfigDB): the system date, system shops, sub-shops and markets.
create table sysdat (sddate datetime);
create table syshop (ssshop char(5) collate nocase);
create table sysshp (sssshp char(6) collate nocase);
create table symakt (smmakt char(2) collate nocase);

-- Entity framework, continued.
-- Entity properties (EntityDB): one row per value; repeated property ids are joined with ";" on load.
create table sypropt (
    ptclas char(10) collate nocase,
    ptobjt char(40) collate nocase,
    ptprop varchar(50) collate nocase,
    ptvalu nvarchar(1000) collate nocase
);
create index sypropt_objt on sypropt (ptclas, ptobjt);

-- Entities that must be reloaded from the database (IxdenexEntity: SetReload, IsNeedRefresh, UpdateRefresh).
create table syrefr (
    rfclas varchar(40) collate nocase,
    rfobjt varchar(200) collate nocase,
    rfrelo bit,
    primary key (rfclas, rfobjt)
);

-- Descriptions of any entity, per language (1 local, 3 English): long and short text.
create table mfdesc (
    dsclas varchar(40) collate nocase,
    dsokey varchar(80) collate nocase,
    dslang int,
    dsldes nvarchar(500) collate nocase,
    dssdes nvarchar(500) collate nocase,
    primary key (dsclas, dsokey, dslang)
);

-- Address of an owner entity (class, key), with its local and English locations.
create table mfaddr (
    adclas varchar(40) collate nocase,
    adokey varchar(80) collate nocase,
    adtele nvarchar(20) collate nocase,
    adfaxn nvarchar(20) collate nocase,
    admail nvarchar(50) collate nocase,
    adzipn nvarchar(16) collate nocase,
    adwebs nvarchar(50) collate nocase,
    adlloc uniqueidentifier,
    adeloc uniqueidentifier,
    primary key (adclas, adokey)
);

-- Locations: city, zip and position.
create table mfloca (
    lckey uniqueidentifier primary key,
    lccity int,
    lczipc varchar(10) collate nocase,
    lcposi nvarchar(200) collate nocase
);

-- Change log of entities: one header per save, its rows (class, key, property, value).
create table sylogh (
    lhiden uniqueidentifier primary key,
    lhclas varchar(20) collate nocase,
    lhactn char(1) collate nocase,
    lhuser varchar(40) collate nocase,
    lhdate datetime
);
create table sylogd (
    ldiden uniqueidentifier,
    ldclas varchar(100) collate nocase,
    ldokey varchar(100) collate nocase,
    ldprop varchar(100) collate nocase,
    ldvalu nvarchar(100) collate nocase
);
create index sylogd_iden on sylogd (ldiden);

-- Fabric master (FabricDB); the code is kept without its leading "F".
create table mffabc (
    fcfabc char(10) collate nocase primary key,
    fctype char(1) collate nocase,
    fccate char(2) collate nocase,
    fcsupp varchar(20) collate nocase,
    fccont varchar(100) collate nocase,
    fccons varchar(100) collate nocase,
    fcyarn varchar(100) collate nocase,
    fcwght varchar(100) collate nocase,
    fcfish varchar(100) collate nocase,
    fcwid1 varchar(100) collate nocase,
    fcwid2 varchar(100) collate nocase,
    fcdesc varchar(100) collate nocase,
    fcbrnd char(3) collate nocase,
    fcsean int
);

-- Colour boards and original colours (ColorMaintain).
-- Colour boards (ColorBoardDB): brand, year, season text, remark, active "Y"/"N", owner.
create table mfcbrd (
    cbiden int primary key,
    cbbran char(3) collate nocase,
    cbyear int,
    cbseas varchar(50) collate nocase,
    cbremk nvarchar(50) collate nocase,
    cbactv char(1) collate nocase,
    cbuser varchar(40) collate nocase
);

-- The colours of a board (TalmetraBaseColorDB): main original colour, row, column, description,
-- reference code. (The same table as style maintenance's.)
create table mfstdc (
    sciden int, sccolr char(2) collate nocase, scstdc varchar(11) collate nocase, sccrow int, scccol int,
    scdesc nvarchar(100) collate nocase, scrfcd varchar(20) collate nocase
);

-- The original colours of each board colour, in their order.
create table mfstdd (
    sdiden int,
    sdcolr char(2) collate nocase,
    sdstdc varchar(11) collate nocase,
    sdlcol int
);
create index mfstdd_colr on mfstdd (sdiden, sdcolr);

-- Original (Pantone) colours (TalmetraOrginalColorDB): description, brand, active "Y"/"N",
-- season, series, and the user who saved it. (The same table as style maintenance's, and ptuser.)
create table mfpton (
    ptpton varchar(11) collate nocase primary key, ptdesc nvarchar(50) collate nocase, ptbran char(3) collate nocase,
    ptactv char(1) collate nocase, ptsean int, ptseri int, ptuser nvarchar(40) collate nocase
);

-- Images uploaded under an upload-cache id (ColorState).
create table mfupim (
    uicach int,
    uiguid char(36) collate nocase
);

-- Entity jobs that no module reaches.
-- Web-service tickets (ServiceTicketDB): the forms ticket, its user and login time.
create table sytick (
    tkticket varchar(2000) collate nocase primary key,
    tkuser varchar(40) collate nocase,
    tklogt datetime
);

-- Report subscriptions (RSsubscriptionDB) and the properties of reports per language (ListItem value, text).
create table rssubs (
    rsiden int primary key,
    rsname varchar(100) collate nocase,
    rsuser varchar(40) collate nocase,
    rscusr varchar(40) collate nocase,
    rsbcur varchar(40) collate nocase,
    rsausr varchar(40) collate nocase,
    rstitl nvarchar(40) collate nocase,
    rsremk nvarchar(40) collate nocase,
    rspara varchar(100) collate nocase
);
create table rsprop (
    rpname varchar(100) collate nocase,
    rpprop varchar(20) collate nocase,
    rplang int,
    rpvalu varchar(100) collate nocase,
    rptext nvarchar(100) collate nocase
);

-- Categories (CategoryDB): line and texts; then the brand that CategoryHome.FindAll reads.
create table mfcate (cacate char(2) collate nocase primary key, caline char(3) collate nocase, caedes nvarchar(50) collate nocase, caldes nvarchar(50) collate nocase,
    cabran char(3) collate nocase);

-- Style properties (gender, composition, ..., sub-category) as name/value rows per type and id:
-- DESC, DDES (and LINE, CATE, PLACE ...); ppcanx "Y" cancels.
create table mfstpp (
    pptype char(10) collate nocase, ppiden varchar(5) collate nocase, ppname varchar(10) collate nocase,
    ppvalu nvarchar(100) collate nocase, ppcanx char(1) collate nocase
);

-- Region relations (RegionDB): each region or shop under its parent region.
create table mfrelt (
    rlpare char(5) collate nocase,
    rlchid char(5) collate nocase
);

-- Regions checked in a region tree, under the id the page gives.
create table syselr (
    sriden varchar(40) collate nocase,
    srregn varchar(4000) collate nocase
);

-- Shops (ShopDB): market, names, shop type, webcam, state; then the rest that
-- Aspx_SaveShop writes: short names, address, company, contacts, city, transfer region, sub-category,
-- centre, warehouse type, delivery day.
create table mfshop (
    shshop char(5) collate nocase primary key,
    shmakt char(2) collate nocase,
    shedes nvarchar(80) collate nocase,
    shldes nvarchar(80) collate nocase,
    shtype char(2) collate nocase,
    shwbcm char(1) collate nocase,
    shwurl varchar(200) collate nocase,
    shwccn int,
    shcanc char(1) collate nocase,
    shenam nvarchar(20) collate nocase,
    shlnam nvarchar(20) collate nocase,
    shaddr nvarchar(400) collate nocase,
    shrunc nvarchar(80) collate nocase,
    shfaxn char(20) collate nocase,
    shmail char(50) collate nocase,
    shtele char(20) collate nocase,
    shpost char(10) collate nocase,
    shcity varchar(4) collate nocase,
    shtreg varchar(5) collate nocase,
    shstyp char(1) collate nocase,
    shcent char(1) collate nocase,
    shware char(1) collate nocase,
    shdday smallint
);
-- Sub-shops (SubShopDB): one brand's counter in a shop; the code is the shop code and the brand's
-- shop postfix.
create table mfsshp (
    sssshp char(6) collate nocase primary key,
    ssshop char(5) collate nocase,
    ssbrnd char(3) collate nocase,
    sssqur decimal(12,2),
    ssrent decimal(12,2),
    sscanc char(1) collate nocase
);

-- Management regions (MgmRegionDB).
create table mfalrn (
    alalrn char(1) collate nocase primary key,
    alname nchar(10) collate nocase,
    altype char(1) collate nocase,
    alregn char(5) collate nocase
);

-- Weather, weekly sales, IIS report and collections.
-- Cities (CityDB), numeric ids, with the region a city lies in.
create table mfcity (
    cicity int primary key,
    ciname varchar(40) collate nocase,
    cinnam nvarchar(40) collate nocase,
    cimakt char(2) collate nocase,
    ciloca varchar(20) collate nocase,
    ciprov int,
    cizipc varchar(10) collate nocase,
    citreg varchar(10) collate nocase,
    cisequ int,
    cicanx char(1) collate nocase,
    ciregn char(5) collate nocase
);

-- Weather types, and one day's weather of a city (temperatures, humidities, type, time entered).
create table mfwcod (
    wcwtid int primary key,
    wcdesc nvarchar(50) collate nocase
);
create table mfweat (
    wtcity int,
    wtdate datetime,
    wtmaxt float,
    wtmint float,
    wtavgt float,
    wtmaxh float,
    wtminh float,
    wtavgh float,
    wtwtid int,
    wttime datetime,
    primary key (wtcity, wtdate)
);

-- Weekly sales: styles under a brand (a style shared by two brands has a row, prices and cost for
-- each), their colours, sales per region, market and day, stock per region in shops (S) and in the
-- warehouse (W).
create table wsstyl (
    wsstyl char(11) collate nocase,
    wsbran char(3) collate nocase,
    wsdesc nvarchar(100) collate nocase,
    wscate char(2) collate nocase,
    wsinpr money,
    wscrpr money,
    wscost money,
    primary key (wsstyl, wsbran)
);
create table wscolr (
    wcstyl char(11) collate nocase,
    wccolr char(2) collate nocase,
    wcdesc nvarchar(40) collate nocase,
    primary key (wcstyl, wccolr)
);
create table wssale (
    wlregn char(5) collate nocase,
    wlmakt char(2) collate nocase,
    wlstyl char(11) collate nocase,
    wlcolr char(2) collate nocase,
    wldate datetime,
    wlqtys int,
    wlamnt money
);
create table wsstck (
    wkregn char(5) collate nocase,
    wkstyl char(11) collate nocase,
    wkcolr char(2) collate nocase,
    wktype char(1) collate nocase,
    wkqtys int
);

-- Web site browsing (IIS report): hits of a page on a day.
create table iisbrow (
    bwdate datetime,
    bwpage nvarchar(200) collate nocase,
    bwhits int
);

-- Collections (CollectionDB), their modules (ModuleDB), and the fabrics and materials of a
-- collection; material types (StuffTypeDB) with the record as xml.
create table mfcoll (
    clcoll int primary key,
    clbrnd char(3) collate nocase,
    clyear char(4) collate nocase,
    clsean int,
    cldesc nvarchar(100) collate nocase,
    clremk nvarchar(100) collate nocase,
    clactv char(1) collate nocase
);
create table mfmodu (
    mdcoll int,
    mdmodu int,
    mddesc nvarchar(100) collate nocase,
    mdremk nvarchar(100) collate nocase,
    primary key (mdcoll, mdmodu)
);
create table mfclfb (
    cfcoll int,
    cffabc int,
    primary key (cfcoll, cffabc)
);
create table mfclst (
    cscoll int,
    csstuf int,
    primary key (cscoll, csstuf)
);
create table mfstuf (
    stiden int primary key,
    stcode char(20) collate nocase,
    sttype char(1) collate nocase,
    stattr xml
);

-- Colours of a style (ColorDB): standard colour code, colour board, English and Chinese texts.
create table mfcolr (
    clstyl varchar(11) collate nocase, clcolr char(2) collate nocase, clstdc varchar(11) collate nocase, cliden int,
    cledes nvarchar(50) collate nocase, clcdes nvarchar(50) collate nocase, claydt datetime, claymk char(2) collate nocase,
    clayur varchar(40) collate nocase, clapur varchar(40) collate nocase, clapdt datetime, clstat char(1) collate nocase,
    primary key (clstyl, clcolr)
);

-- SKUs (SkuDB): style, colour, size.
create table mfskun (
    skskun varchar(15) collate nocase primary key, skstyl varchar(11) collate nocase, skcolr char(2) collate nocase,
    sksize char(2) collate nocase
);

-- SKU merges per market (MergeToSkuDB): the SKU and the SKU it is merged into.
create table mfmksk (
    mkmakt char(2) collate nocase,
    mkskun char(15) collate nocase,
    mknsku char(15) collate nocase,
    primary key (mkmakt, mkskun)
);

-- Colour series (ColorSeriesDB).
create table mfcser (
    csiden int primary key,
    csdesc nvarchar(50) collate nocase
);

-- Style maintenance, style selection and style groups.
-- Lines and categories.
create table mfline (lnline char(3) collate nocase primary key, lnedes nvarchar(50) collate nocase, lnldes nvarchar(50) collate nocase);
-- Style master (approved styles) and the pending application of a style (same columns, keyed by
-- the apply code or, for a change, by the style id).
create table mfstyl (
    smstyl varchar(11) collate nocase primary key, smcode char(8) collate nocase, smbran char(3) collate nocase,
    smcate char(2) collate nocase, smline char(3) collate nocase, smseas char(1) collate nocase, smsprc money,
    smcore char(1) collate nocase, smyear datetime, smcanx char(1) collate nocase, smaply char(1) collate nocase,
    smdsgn char(2) collate nocase
);
create table mfstya (
    smstyl varchar(11) collate nocase primary key, smcode char(8) collate nocase, smbran char(3) collate nocase,
    smcate char(2) collate nocase, smline char(3) collate nocase, smseas char(1) collate nocase, smsprc money,
    smcore char(1) collate nocase, smyear datetime, smcanx char(1) collate nocase, smaply char(1) collate nocase,
    smdsgn char(2) collate nocase
);
-- Style attitudes (sub-category and attribute ids, features), saved and pending.
create table mfstyk (
    knstyl varchar(11) collate nocase primary key, knfeat nvarchar(200) collate nocase, knadva nvarchar(200) collate nocase,
    knbnft nvarchar(200) collate nocase, kncaid char(5) collate nocase, kngdid char(5) collate nocase, kncpid char(5) collate nocase,
    kncsid char(5) collate nocase, knnlid char(5) collate nocase, knslid char(5) collate nocase, knftid char(5) collate nocase,
    kndtid char(5) collate nocase, knwsid char(5) collate nocase, kntbid char(5) collate nocase, kngaid char(5) collate nocase,
    kntime datetime
);
create table mfstka (
    knstyl varchar(11) collate nocase primary key, knfeat nvarchar(200) collate nocase, knadva nvarchar(200) collate nocase,
    knbnft nvarchar(200) collate nocase, kncaid char(5) collate nocase, kngdid char(5) collate nocase, kncpid char(5) collate nocase,
    kncsid char(5) collate nocase, knnlid char(5) collate nocase, knslid char(5) collate nocase, knftid char(5) collate nocase,
    kndtid char(5) collate nocase, knwsid char(5) collate nocase, kntbid char(5) collate nocase, kngaid char(5) collate nocase,
    kntime datetime
);
-- Application status of a style, by apply code; ststyl is the style once it exists.
create table mfstys (
    stcode varchar(11) collate nocase primary key, ststyl varchar(11) collate nocase, stapus varchar(40) collate nocase,
    stgvus varchar(40) collate nocase, stapdt datetime, stgvdt datetime, ststat char(1) collate nocase,
    strmrk nvarchar(300) collate nocase, stmodi int, starmk nvarchar(300) collate nocase, stread int
);
create table mfcolt (
    clstyl varchar(11) collate nocase, clcolr char(2) collate nocase, clstdc varchar(11) collate nocase, cliden int,
    cledes nvarchar(50) collate nocase, clcdes nvarchar(50) collate nocase, claydt datetime, claymk char(2) collate nocase,
    clayur varchar(40) collate nocase, clapur varchar(40) collate nocase, clapdt datetime, clstat char(1) collate nocase,
    primary key (clstyl, clcolr)
);
create table mfsize (
    szstyl varchar(11) collate nocase, szsize char(2) collate nocase, szmsiz nvarchar(20) collate nocase, szaydt datetime,
    szaymk char(2) collate nocase, szayur varchar(40) collate nocase, szapur varchar(40) collate nocase, szapdt datetime,
    szstat char(1) collate nocase, primary key (szstyl, szsize)
);
create table mfsizt (
    szstyl varchar(11) collate nocase, szsize char(2) collate nocase, szmsiz nvarchar(20) collate nocase, szaydt datetime,
    szaymk char(2) collate nocase, szayur varchar(40) collate nocase, szapur varchar(40) collate nocase, szapdt datetime,
    szstat char(1) collate nocase, primary key (szstyl, szsize)
);
-- Images of a style (id "<style>_<index>").
create table mfstim (
    sistyl varchar(11) collate nocase, siiden varchar(20) collate nocase primary key, siindx int,
    siimag varchar(40) collate nocase, sidesc nvarchar(100) collate nocase
);
-- Sizes of a sub-category per brand.
create table mfcsiz (csbran char(3) collate nocase, cscate char(5) collate nocase, cssize char(2) collate nocase, cssmiz nvarchar(20) collate nocase);
-- Approver mail address per brand and category.
create table mfstau (aubran char(3) collate nocase, aucate char(2) collate nocase, aumail varchar(100) collate nocase);
-- A style in a market: duty, price and names; the log of its price changes.
create table mfstmk (
    ymstyl varchar(11) collate nocase, ymmakt char(2) collate nocase, ymduty decimal(12,2), ympric money,
    ymenam nvarchar(50) collate nocase, ymlnam nvarchar(50) collate nocase, primary key (ymstyl, ymmakt)
);
create table mfprlg (plstyl varchar(11) collate nocase, plmakt char(2) collate nocase, plpric money, pluser varchar(40) collate nocase, pldate datetime);
-- Style groups, their styles and the regions they are linked to.
create table mfstgp (
    gpiden varchar(11) collate nocase primary key, gpname nvarchar(50) collate nocase, gpstdt datetime, gpctdt datetime,
    gpuser char(40) collate nocase
);
create table mfstgs (gsgrup varchar(11) collate nocase, gsstyl varchar(11) collate nocase);
create table mfstyg (sggrup varchar(11) collate nocase, sgregn varchar(5) collate nocase);

-- Online reports: shops, shop groups, sales, targets, stock, POs, upload times, votes.
-- Shop groups (aspx_getshopgroup): codes that stand for a group of brands of a shop.
create table mfshgp (
    sgcode varchar(10) collate nocase,
    sgbrnd char(3) collate nocase
);
-- Exchange rates from a shop's market currency to a report market.
create table mfexrt (
    exfrom char(2) collate nocase,
    exto char(2) collate nocase,
    exrate decimal(12,6)
);
-- Styles as the online reports read them: brand, category, description, type, design, gender,
-- top/bottom, garment, first receive date; the styles of each style group (StyleGroupDB).
create table olstyl (
    osstyl char(8) collate nocase primary key,
    osbrnd char(3) collate nocase,
    oscate char(2) collate nocase,
    osdesc nvarchar(100) collate nocase,
    ostype char(1) collate nocase,
    osdsgn char(2) collate nocase,
    osgend char(1) collate nocase,
    ostpbt char(1) collate nocase,
    osgarm char(2) collate nocase,
    osyear int,
    osseas char(1) collate nocase,
    osrecv datetime
);
-- POS sales lines: sub-shop, time, SKU (style, colour, size), quantity, amounts in the shop's
-- currency, invoice, loyalty (WWS) card and whether the card is new.
create table olsale (
    slsshp char(6) collate nocase,
    sltxdt datetime,
    slstyl char(8) collate nocase,
    slskun varchar(20) collate nocase,
    slquty int,
    slsamt money,
    sleamt money,
    slcost money,
    slinvo varchar(20) collate nocase,
    slcard varchar(20) collate nocase,
    slnwws char(1) collate nocase,
    slstaf varchar(10) collate nocase
);
create index olsale_date on olsale (sltxdt);
-- Daily sales and GP targets of a sub-shop, stock and in-transit of a style in a sub-shop, open
-- PO quantities of a style, and the upload times of a shop's sales for a day.
create table oltarg (
    tgsshp char(6) collate nocase,
    tgdate datetime,
    tgsamt money,
    tggp money
);
create table olinvy (
    ivsshp char(6) collate nocase,
    ivstyl char(8) collate nocase,
    ivonhd int,
    ivintr int,
    ivskun varchar(20) collate nocase
);
create table olpord (
    poregn char(5) collate nocase,
    postyl char(8) collate nocase,
    poquty int,
    posent int,
    pobrnd char(3) collate nocase,
    pomakt char(2) collate nocase,
    poordn char(10) collate nocase,
    pocolr char(2) collate nocase,
    poordu varchar(40) collate nocase,
    posupp char(8) collate nocase,
    posdes nvarchar(60) collate nocase,
    poiscm char(1) collate nocase,
    pocurr char(3) collate nocase,
    pouprc money,
    pocost money,
    podely datetime,
    poordd datetime,
    postat int
);
create table olupld (
    ulshop char(5) collate nocase,
    ultxdt datetime,
    ultime datetime
);
-- Survey votes per shop and style, and last year's compare day of a region (default: 52 weeks back).
create table olvote (
    vtshop char(5) collate nocase,
    vtdate datetime,
    vtstyl char(8) collate nocase,
    vtscor int,
    vtques uniqueidentifier,
    vtansw int
);
create table olcmpd (
    cdregn char(5) collate nocase,
    cddate datetime,
    cdlydt datetime,
    cddesc nvarchar(40) collate nocase
);

-- Fabric master, suppliers, PSR, CRM and merge styles. fcsean (season) ends mffabc above.
-- FS1 vouchers: number, face value, cost, expiry, and the shop it is issued to ('' until then).
create table crvouc (
    vcseqn decimal(12,0) primary key,
    vcparv money,
    vcpric money,
    vcexpr smalldatetime,
    vcshop char(5) collate nocase,
    vcisdt datetime
);

-- Promotions, the shops and styles each covers, and the points ratio of the sales staff per shop,
-- promotion and period.
create table crpmhd (
    phiden char(10) collate nocase primary key,
    phdesc nvarchar(100) collate nocase,
    phfrdt datetime,
    phtodt datetime
);
create table crpmdt (
    pdiden char(10) collate nocase,
    pdshop char(5) collate nocase,
    pdstyl varchar(15) collate nocase
);
create table crprom (
    cpshop char(5) collate nocase,
    cpprom char(10) collate nocase,
    cpfrdt smalldatetime,
    cptodt smalldatetime,
    cppoin decimal(9,2)
);

-- SMS requests (status chproc: 'N' applied, '' approved, 'Y' sent, 'X' rejected; chsrch the
-- customer filter as key=value;...) and the departments that send them.
create table crcnth (
    chiden char(10) collate nocase primary key,
    chdate datetime,
    chdept int,
    chuser char(40) collate nocase,
    chtext nvarchar(500) collate nocase,
    chproc char(1) collate nocase,
    chsrch varchar(500) collate nocase
);
create table crdept (
    dpiden int primary key,
    dpname nvarchar(50) collate nocase
);

-- Suppliers, and their properties per market.
create table mfsupp (
    spsupp char(8) collate nocase primary key,
    spcoun char(2) collate nocase,
    spenam varchar(100) collate nocase,
    spcnam nvarchar(100) collate nocase,
    sptele varchar(50) collate nocase,
    spmail varchar(100) collate nocase,
    spcanx char(1) collate nocase,
    speadd nvarchar(200) collate nocase, spead2 nvarchar(200) collate nocase, spead3 nvarchar(200) collate nocase,
    spladd nvarchar(200) collate nocase, splad2 nvarchar(200) collate nocase, splad3 nvarchar(200) collate nocase,
    speper nchar(40) collate nocase, splper nchar(40) collate nocase, spfaxi char(15) collate nocase, spbrmp int,
    spcat1 nchar(50) collate nocase, spcat2 nchar(50) collate nocase, sprelc nchar(50) collate nocase,
    spmlan char(100) collate nocase, spoldc char(8) collate nocase, spothc nchar(50) collate nocase,
    sptwnr char(1) collate nocase, spsafr char(1) collate nocase, spfagd char(10) collate nocase, sprisk int,
    sptran char(10) collate nocase, spbtyp char(50) collate nocase, spbdat datetime
);
create table mfspin (
    pssupp char(8) collate nocase,
    psmakt char(2) collate nocase,
    pscmpt nvarchar(1024) collate nocase,
    pspytr nvarchar(80) collate nocase,
    pscoun char(2) collate nocase,
    pspymt nvarchar(80) collate nocase,
    psspmd nvarchar(80) collate nocase,
    pssppt nvarchar(80) collate nocase,
    psmail varchar(1024) collate nocase,
    psremk nvarchar(2048) collate nocase,
    primary key (pssupp, psmakt)
);

-- PSR: order, sales and on-hand quantities of a style per region and date.
create table mfpsrd (
    pdregn char(5) collate nocase,
    pdstyl varchar(15) collate nocase,
    pdbran char(3) collate nocase,
    pdsean int,
    pdcate char(2) collate nocase,
    pdsupp char(8) collate nocase,
    pdmodu varchar(10) collate nocase,
    pddate datetime,
    pdoqty int,
    pdsqty int,
    pdohqt int
);

-- Merge styles: the styles with prices, their brand merge ('Y' merged, by whom and when), sales and
-- on hand per size slot (1-14), and the styles merged per market.
create table mfmsty (
    msstyl varchar(15) collate nocase primary key,
    msiden int,
    msbran char(3) collate nocase,
    msdesc nvarchar(100) collate nocase,
    msoprc decimal(12,2),
    mscprc decimal(12,2),
    mscost decimal(12,2),
    msmprc decimal(12,2),
    msmerg char(1) collate nocase,
    msuser char(40) collate nocase,
    msmdat datetime
);
create table mfmsku (
    mkstyl varchar(15) collate nocase,
    mkslot int,
    mksqty int,
    mkohqt int
);
create table mfmkms (
    mmmakt char(2) collate nocase,
    mmstyl varchar(15) collate nocase,
    mmuser char(40) collate nocase,
    mmdate datetime
);

-- Entity jobs: fabric quotes, mill links, orders and mills; suppliers and their terms per
-- market; agents; line plans, phases, types, merchandise boards and style requests; PO receipts and
-- budgets; VIP customers, cards, levels and regions; the blacklist; stored images.
create table mffbqt (fqfabc varchar(10) collate nocase primary key, fqcnpc money, fqhkpc money, fqmdat datetime);
create table mffbml (mlfabc varchar(10) collate nocase primary key, mlmill varchar(20) collate nocase);
create table mffbor (
    foiden int primary key, fofabc varchar(10) collate nocase, fosean int, fotype char(1) collate nocase,
    fouser varchar(40) collate nocase, fodate datetime, foqty float
);
create table mffbsp (
    fscode varchar(20) collate nocase primary key, fsenam varchar(50) collate nocase, fslnam nvarchar(100) collate nocase,
    fstele char(15) collate nocase, fsmail char(50) collate nocase, fsuser varchar(40) collate nocase,
    fseadd nvarchar(200) collate nocase, fsladd nvarchar(200) collate nocase, fsfaxn char(15) collate nocase,
    fstel2 char(15) collate nocase, fstel3 char(15) collate nocase
);
create table mfagnt (
    agagnt char(5) collate nocase primary key, agauto char(1) collate nocase, aglevl int, agcanx char(1) collate nocase,
    agcurr char(3) collate nocase, agrmkt char(2) collate nocase, agdmkt char(2) collate nocase
);
create table mfagrl (archid char(5) collate nocase, arpare char(5) collate nocase);
create table mflnpl (
    lpguid uniqueidentifier primary key, lpmakt char(2) collate nocase, lpsean int, lptype char(1) collate nocase,
    lpregn char(5) collate nocase, lpedes varchar(100) collate nocase, lpldes nvarchar(100) collate nocase,
    lpcrdt datetime, lpmddt datetime, lpuser char(40) collate nocase, lpactv char(1) collate nocase
);
create table mfphas (phphid char(10) collate nocase primary key, phmakt char(2) collate nocase, phmodu int, phdesc nvarchar(50) collate nocase);
create table lptype (lttype char(1) collate nocase primary key, ltdesc nvarchar(50) collate nocase, ltbitn int);
create table lpdoch (
    thguid uniqueidentifier primary key, thname nvarchar(50) collate nocase, thdesc nvarchar(200) collate nocase,
    thpgid uniqueidentifier, thphas char(10) collate nocase, thcoll nvarchar(50) collate nocase, thfrdt datetime, thtodt datetime
);
create table lpdocd (
    tddcid uniqueidentifier, tdrows int, tdcell int, tdstyl int, tdremk nvarchar(200) collate nocase,
    tdshpt varchar(10) collate nocase, primary key (tddcid, tdrows, tdcell)
);
create table lpcolr (
    tcpgid uniqueidentifier, tcstyl int, tccolr char(2) collate nocase, tcphid char(10) collate nocase, tcfrdt datetime,
    tcweek int, tcoqty int, tcindx int, tcdocd uniqueidentifier
);
create table lpstyl (tspgid uniqueidentifier, tsstyl int, tspric money, primary key (tspgid, tsstyl));
create table lpsize (tzpgid uniqueidentifier, tzstyl int, tzsize char(2) collate nocase);
create table lpsreq (
    rqiden int primary key, rqstat char(1) collate nocase, rqsean int, rqtype char(1) collate nocase,
    rqregn varchar(200) collate nocase
);
create table lpsrqs (
    rsiden int, rsc01 nvarchar(200) collate nocase, rsc02 nvarchar(200) collate nocase, rsc03 nvarchar(200) collate nocase,
    rsc04 nvarchar(200) collate nocase, rsc05 nvarchar(200) collate nocase, rsc06 nvarchar(200) collate nocase,
    rsc07 nvarchar(200) collate nocase, rsc08 nvarchar(200) collate nocase, rsc09 nvarchar(200) collate nocase,
    rsc10 nvarchar(200) collate nocase, rsc11 nvarchar(200) collate nocase, rsc12 nvarchar(200) collate nocase
);
create table lpsrqc (
    rciden int, rcc01 nvarchar(200) collate nocase, rcc02 nvarchar(200) collate nocase, rcc03 nvarchar(200) collate nocase,
    rcc04 nvarchar(200) collate nocase, rcc05 nvarchar(200) collate nocase, rcc06 nvarchar(200) collate nocase,
    rcc07 nvarchar(200) collate nocase, rcc08 nvarchar(200) collate nocase
);
create table puoh (
    phmakt char(2) collate nocase,
    phordn char(10) collate nocase,
    phsupp char(8) collate nocase,
    phordd datetime,
    phrmak char(2) collate nocase,
    phstyl char(11) collate nocase,
    phdesc nvarchar(60) collate nocase,
    phquty int,
    phuprc money,
    phsprc money,
    phcurr char(3) collate nocase,
    phstat char(1) collate nocase,
    phordu char(40) collate nocase,
    phtrdd datetime,
    phremk nvarchar(200) collate nocase,
    phregn char(5) collate nocase,
    phcate char(2) collate nocase,
    phbran char(3) collate nocase,
    phtype varchar(10) collate nocase,
    phphas char(10) collate nocase,
    phfrag char(5) collate nocase,
    phtoag char(5) collate nocase,
    ph2sta int,
    ph2usr nvarchar(500) collate nocase,
    ph2dat datetime,
    ph2rmk nvarchar(1000) collate nocase,
    phwhrs char(2) collate nocase, phexrt decimal(12,4), phcost varchar(10) collate nocase, phcomd datetime, phvatx decimal(12,4),
    phcanx char(1) collate nocase, phaudu char(40) collate nocase, phaudd datetime, phrson nvarchar(100) collate nocase, phlang int,
    phnosz char(1) collate nocase, phquot nvarchar(50) collate nocase, phwquo char(10) collate nocase, phrean nvarchar(200) collate nocase,
    primary key (phmakt, phordn)
);
create table poplnh (
    dhmakt char(2) collate nocase, dhordn char(10) collate nocase, dhdlyn char(12) collate nocase, dhdlyd datetime,
    dhrcvd datetime, dhrstr char(5) collate nocase
);
create table poplnd (ddmakt char(2) collate nocase, ddordn char(10) collate nocase, dddlyn char(12) collate nocase, ddskun char(15) collate nocase, ddquty int);
create table pobudg (
    bgbran char(3) collate nocase,
    bgregn char(5) collate nocase,
    bgdate datetime,
    bgcate char(2) collate nocase,
    bgbugt money,
    bgcurr char(3) collate nocase,
    bglock char(1) collate nocase,
    bguser char(40) collate nocase,
    primary key (bgbran, bgregn, bgdate, bgcate)
);
create table crcust (
    cucust char(10) collate nocase primary key, curegn char(3) collate nocase, cusreg char(3) collate nocase,
    culast nvarchar(40) collate nocase, cufrst nvarchar(40) collate nocase, cudisp nvarchar(80) collate nocase,
    cusexx char(1) collate nocase, cuadd1 nvarchar(100) collate nocase, cuadd2 nvarchar(100) collate nocase,
    cuadd3 nvarchar(100) collate nocase, cumail varchar(100) collate nocase, cuzipc varchar(10) collate nocase,
    cutelz varchar(5) collate nocase, cutele varchar(20) collate nocase, cumobi varchar(20) collate nocase,
    cuidno varchar(20) collate nocase, cuborn datetime, cuincm varchar(10) collate nocase, cusndm char(1) collate nocase,
    cujoin datetime, curefr varchar(10) collate nocase, cumary char(1) collate nocase, cunati varchar(10) collate nocase
);
create table crctcd (ctcust char(10) collate nocase, ctcard char(10) collate nocase);
create table crcard (
    wccard char(10) collate nocase primary key, wcdsct decimal(5,2), wcshop char(5) collate nocase,
    wcsusr varchar(40) collate nocase, wcopen datetime, wctype char(1) collate nocase, wcregn char(3) collate nocase,
    wclevl char(3) collate nocase, wccanx char(1) collate nocase
);
create table crlevl (
    lvregn char(3) collate nocase, lvlevl char(3) collate nocase, lvdesc nvarchar(50) collate nocase,
    lvdsct decimal(5,2), lvamnt money, lvbdsc decimal(5,2), lvocop decimal(5,2), primary key (lvregn, lvlevl)
);
create table crvreg (
    vrregn char(3) collate nocase primary key, vrdesc nvarchar(50) collate nocase, vrauto char(1) collate nocase,
    vrsend char(1) collate nocase, vrefdy int, vrlocl char(1) collate nocase, vrbran varchar(50) collate nocase, vrmode int
);
create table evblst (
    blcust char(10) collate nocase, bltype int, blstyp int, bluser varchar(40) collate nocase, bldate datetime,
    blmsge nvarchar(100) collate nocase, blcanx char(1) collate nocase, blrusr varchar(40) collate nocase,
    blrmsg nvarchar(100) collate nocase
);
create table evblrs (rstype int, rsstyp int, rsresc int);
create table mfimag (
    imguid uniqueidentifier primary key, imtype int, imname varchar(50) collate nocase, impath varchar(50) collate nocase,
    imextd varchar(5) collate nocase, imdata image
);

-- Daily operational errors; the VIP cards and the blacklist are above.
-- The exception categories (type, sub-type) under their parent's name, per role; a card's stored
-- balance; card exceptions per period; invoices of exceptions (by exception type or by refund type)
-- and their lines; stock receipt lines; shop adjustment lines (type, style, document); birthday
-- changes; a category's explanation per language; review comments and approval marks (conf "1").
create table evdctr (
    ettype int, etstyp int, etedes nvarchar(50) collate nocase, etddes nvarchar(50) collate nocase,
    etrole char(20) collate nocase
);
create table crbaln (bncard char(10) collate nocase, bnbaln money);
create table evwwsd (
    wdtype int, wdstyp int, wdcard char(10) collate nocase, wdshop char(5) collate nocase, wdfdat datetime,
    wdtdat datetime, wdvalu int, wdcout int
);
create table evinvo (
    ivshop char(5) collate nocase, ivdate datetime, ivcrid char(3) collate nocase, ivinvo int, ivtxtm datetime,
    ivcard char(10) collate nocase, ivnuse nvarchar(40) collate nocase, ivnsal nvarchar(40) collate nocase,
    ivtqty int, ivamnt money, ivtype int, ivstyp int, ivrtyp char(1) collate nocase
);
create table evinvd (
    idshop char(5) collate nocase, iddate datetime, idcrid char(3) collate nocase, idinvo int,
    idskun varchar(13) collate nocase, idtqty int, idsprc money, iddsct money, idamnt money,
    idtype char(1) collate nocase, idvata money, idndsc money, idcprc money
);
create table evstin (
    sishop char(5) collate nocase, sifshp char(5) collate nocase, sidate datetime, sitxnt varchar(5) collate nocase,
    siskun varchar(13) collate nocase, sitqty int
);
create table evadjt (
    adshop char(5) collate nocase, addate datetime, adtxty char(3) collate nocase, adstyl varchar(11) collate nocase,
    adtxnt varchar(5) collate nocase, adskun varchar(13) collate nocase, adoqty int, adtqty int
);
create table evbdch (
    bccard char(10) collate nocase, bcbdat datetime, bcdate datetime, bcuser char(40) collate nocase,
    bcconf char(1) collate nocase
);
create table evinfo (iftype int, ifstyp int, iflang int, ifvalu nvarchar(400) collate nocase);
create table evcomm (
    cmtype int, cmstyp int, cmshop char(5) collate nocase, cmtxdt datetime, cmpara nvarchar(50) collate nocase,
    cmcomm nvarchar(100) collate nocase, cmuser char(40) collate nocase, cmtime datetime, cmconf char(1) collate nocase
);

-- Online reports, continued: SKU stock (olinvy.ivskun), PO lines (olpord from pobrnd on), survey
-- answers (olvote.vtques, vtansw), sales staff (olsale.slstaf) are columns added above.
-- Survey questions and their answers with the score each gives.
create table olques (
    qqiden uniqueidentifier primary key,
    qqseqn int,
    qqdesc nvarchar(100) collate nocase
);
create table olansw (
    aaques uniqueidentifier,
    aaansw int,
    aadesc nvarchar(100) collate nocase,
    aascor int
);
-- Sales staff of the shops.
create table olstaf (
    sfstaf varchar(10) collate nocase primary key,
    sfname nvarchar(40) collate nocase
);

-- Style attributes, quotations and samples.
-- The style attribute documents (xml) with the season, category and designer the save reads from
-- them; the image views.
create table pdstyl (
    psiden int primary key, psstyl char(8) collate nocase, pststy varchar(20) collate nocase, psbrnd char(3) collate nocase,
    psattr xml, psactv char(1) collate nocase, pssean int, pscate char(2) collate nocase, psdesn char(2) collate nocase
);
create table pdimvw (ividen varchar(5) collate nocase, ivdesc nvarchar(50) collate nocase);
-- Fabrics of a style's colours (an empty colour: every colour).
create table pdstfb (sfiden int, sfcolr char(2) collate nocase, sffabr char(10) collate nocase);
-- Market groups (FOB markets).
create table mfmkfb (
    mfiden int primary key, mfmakt char(2) collate nocase, mfdesc nvarchar(50) collate nocase, mfcurr char(3) collate nocase,
    mftype varchar(10) collate nocase, mftaxr decimal(9,4), mfdeft char(1) collate nocase
);
-- Quotations (xml) by style, factory and agent; fixed FOB overrides of an agent; agent costs.
create table pdqute (
    pqstyl int, pqcode char(8) collate nocase, pqsupp char(8) collate nocase, pqagnt char(5) collate nocase, pqattr xml,
    primary key (pqstyl, pqsupp, pqagnt)
);
create table pdqfob (
    pqagnt char(5) collate nocase, pqstyl int, pqsupp char(8) collate nocase, pqcolr char(2) collate nocase, pqmkid int,
    pqefdt datetime, pqsfob char(1) collate nocase, pqsecf float
);
create table pdagct (
    acagnt char(5) collate nocase, acstyl char(8) collate nocase, acsupp char(8) collate nocase, acmkid int,
    accolr char(2) collate nocase, accost decimal(12,4), accurr char(3) collate nocase, acefdt datetime
);
-- Agents' commission and exchange rate, and the market groups each agent quotes.
create table pdagcm (rschid char(5) collate nocase primary key, rscomi decimal(9,4), rsexrt decimal(9,4));
create table pdagmk (rschid char(5) collate nocase, rsmkid int);
-- The factories and agents that a sample maker works with for a designer (iscn "Y": market 1 only).
create table pdsmvd (
    svsamp varchar(20) collate nocase, svdesn char(2) collate nocase, svsupp char(8) collate nocase,
    svagnt char(5) collate nocase, sviscn char(1) collate nocase
);
-- Purchase limits of a style per phase, and the quantities taken by transactions.
create table pdstlm (lmstyl int, lmphid char(10) collate nocase, lmlimt int);
create table pdstlu (lutxnt char(12) collate nocase, lustyl int, luphid char(10) collate nocase, luquty int);
-- Samples of a style colour and their collection.
create table pdsamp (
    sastyl int, sacode char(8) collate nocase, sacolr char(2) collate nocase, sadesc nvarchar(50) collate nocase,
    sacoll char(1) collate nocase, sacldt datetime
);
-- Hand-held (PocketPC) style input: locations and the input lines of a device.
create table pkloca (plloca varchar(8) collate nocase primary key);
create table pkinst (
    pipcnm char(5) collate nocase, piindx int, pistyl char(8) collate nocase, picolr char(2) collate nocase,
    piloca varchar(8) collate nocase, piquty int
);

-- Line plans and purchase orders.
-- Purchase orders and PO budgets (POController, POBudgetController); PO headers (puoh)
-- and budgets (pobudg) are above, with the entity tables.
-- Approval delegation (asp_pom12_*).
create table mfdelg (
    dliden char(5) collate nocase primary key,
    dluser char(40) collate nocase,
    dldelg char(40) collate nocase,
    dlfrdt datetime,
    dltodt datetime
);
-- Monthly sales target per brand and region.
create table posltg (
    rtbran char(3) collate nocase,
    rtregn char(5) collate nocase,
    rtdate datetime,
    rtbugt money,
    rtgptg decimal(9,2),
    rtcost money,
    rtcurr char(3) collate nocase,
    rtlock char(1) collate nocase,
    rtuser char(40) collate nocase,
    primary key (rtbran, rtregn, rtdate)
);
-- Supplier's PO state (aspx_GetPOState) and delivery confirmations (aspx_GetDeliveryDetail).
create table postat (
    psmakt char(2) collate nocase,
    psordn char(10) collate nocase,
    psdldt datetime,
    pssend datetime,
    psread char(1) collate nocase,
    psrpdt datetime,
    psbred char(1) collate nocase,
    psfcpo varchar(20) collate nocase,
    psremk nvarchar(500) collate nocase,
    psbycm nvarchar(500) collate nocase,
    psstat char(1) collate nocase,
    psfqty int,
    pssqty int,
    psrqty int,
    psdips nvarchar(50) collate nocase, psembd nvarchar(50) collate nocase, psdyed nvarchar(50) collate nocase,
    psyarn nvarchar(50) collate nocase, pstrim nvarchar(50) collate nocase, psfitt nvarchar(50) collate nocase,
    pscmd nvarchar(50) collate nocase, pscmfd datetime, psbcdt datetime, pssdcm char(1) collate nocase,
    primary key (psmakt, psordn)
);
create table podlvh (
    dhmakt char(2) collate nocase,
    dhordn char(10) collate nocase,
    dhguid uniqueidentifier,
    dhdate datetime,
    dhremk nvarchar(200) collate nocase,
    dhstat char(1) collate nocase
);
create table podlvd (
    ddguid uniqueidentifier,
    dddate datetime,
    ddmakt char(2) collate nocase,
    ddordn char(10) collate nocase,
    ddskun char(20) collate nocase,
    ddsqty int,
    ddrqty int,
    ddindx int
);
-- PO lines (aspx_getpopuod, aspx_savepo), assorted packs and their SKUs, deliveries per SKU, the
-- agent chain of a PO, and the EAN code of a SKU (the PO document).
create table puod (
    pdmakt char(2) collate nocase, pdordn char(10) collate nocase, pdstyl char(11) collate nocase, pdcolr char(2) collate nocase,
    pdsize char(2) collate nocase, pdoqty int, pdrqty int, pdcomp char(2) collate nocase, pdcost decimal(12,2)
);
create table poapkh (pamakt char(2) collate nocase, paordn char(10) collate nocase, patype char(3) collate nocase, paquty int);
create table poapkd (pamakt char(2) collate nocase, paordn char(10) collate nocase, patype char(3) collate nocase, paskun char(15) collate nocase, paquty int);
create table podely (pemakt char(2) collate nocase, peordn char(10) collate nocase, pedate datetime, peskun char(15) collate nocase, pequty int);
create table mfsean (easkun char(15) collate nocase primary key, eaeanc varchar(13) collate nocase);
-- The PO form's terms (PoRef px*), the agent chain of a PO (from agent, to agent, cost, state)
-- and its lines, the fabric POs a PO uses.
create table puox (
    pxmakt char(2) collate nocase, pxordn char(10) collate nocase, pxbpod nvarchar(20) collate nocase, pxhtds nvarchar(50) collate nocase,
    pxfact nvarchar(20) collate nocase, pxcmpt nvarchar(512) collate nocase, pxpytr nvarchar(40) collate nocase, pxcoun char(2) collate nocase,
    pxyarn nvarchar(30) collate nocase, pxpymt nvarchar(40) collate nocase, pxspmd nvarchar(40) collate nocase, pxcntr nvarchar(30) collate nocase,
    pxmnlb nvarchar(30) collate nocase, pxsppt nvarchar(40) collate nocase, pxspfi nvarchar(50) collate nocase, pxotlb nvarchar(30) collate nocase,
    pxlcds char(1) collate nocase, pxsppf nvarchar(50) collate nocase, pxcrlb nvarchar(30) collate nocase, pxptsp char(1) collate nocase,
    pxfit nvarchar(30) collate nocase, pxadtg nvarchar(30) collate nocase, pxpkut nvarchar(40) collate nocase, pxszrt nvarchar(50) collate nocase,
    pxstck nvarchar(30) collate nocase, pxpkmt nvarchar(40) collate nocase, pxmail nvarchar(1024) collate nocase, pxsadd datetime,
    pxremk nvarchar(1024) collate nocase, primary key (pxmakt, pxordn)
);
create table poagph (
    ahmakt char(2) collate nocase, ahordn char(10) collate nocase, ahfrag char(5) collate nocase, ahtoag char(5) collate nocase,
    ahstyl char(11) collate nocase, ahcost decimal(12,2), ahcurr char(3) collate nocase, ahindx int, ahstat char(1) collate nocase
);
create table poagpd (
    admakt char(2) collate nocase, adordn char(10) collate nocase, adfrag char(5) collate nocase, adtoag char(5) collate nocase,
    adstyl char(11) collate nocase, adcolr char(2) collate nocase, adsize char(2) collate nocase, adcost decimal(12,2)
);
create table pofarf (
    fpmakt char(2) collate nocase, fpordn char(10) collate nocase, fpfmkt char(2) collate nocase, fpfpid char(10) collate nocase,
    fpoqty real, fpyypc decimal(12,4), fppton varchar(20) collate nocase, fpcolr char(2) collate nocase, fpfabr char(1) collate nocase
);
-- The price changes of a PO (aspx_savepoprice): old and new price and currency, reason, changed line costs.
create table pocslg (
    clmakt char(2) collate nocase, clordn char(10) collate nocase, clstyl char(11) collate nocase, cldate datetime, cloprc money,
    clocur char(3) collate nocase, cluprc money, clcurr char(3) collate nocase, clrson nvarchar(100) collate nocase, clcost nvarchar(4000) collate nocase
);
-- Languages (aspx_GetSyLang): id, code, name.
create table sylang (lglang int primary key, lgcode char(5) collate nocase, lgdesc nvarchar(50) collate nocase);
-- Ordered-quantity limit of a region's line plans per season, type and phase (aspx_LinePlan_ChkStyleLimit).
create table lpqlmt (
    qlregn char(5) collate nocase, qlsean int, qltype char(1) collate nocase, qlphid char(10) collate nocase, qllimt int,
    primary key (qlregn, qlsean, qltype, qlphid)
);

-- Stock consolidation, stock configuration and AD orders.
-- Stock per shop and SKU, with its sales (quantity over days), the replenishment proposal and the
-- amounts that weigh the item in the shop.
create table whstck (
    wkshop char(5) collate nocase,
    wkstyl varchar(11) collate nocase,
    wkcolr varchar(2) collate nocase,
    wksize varchar(3) collate nocase,
    wkskun varchar(16) collate nocase,
    wksale int,
    wksday int,
    wkonhd int,
    wkprop int,
    wkiamt money,
    wktamt money
);
-- Consolidation runs (Aspx_SaveConParameter): the header, then per item the by-item parameters.
create table whconh (
    chtxnt char(12) collate nocase primary key,
    chalrn char(1) collate nocase,
    chregn char(5) collate nocase,
    chbran char(3) collate nocase,
    chlevl char(1) collate nocase,
    chsort varchar(80) collate nocase,
    chunit char(1) collate nocase,
    chmaxt int,
    chitoc int,
    chminf decimal(9,2),
    chovrf int,
    chshrf int,
    chcqty int,
    chblnf decimal(9,2),
    chuser char(40) collate nocase,
    chconf char(1) collate nocase
);
create table whconi (
    citxnt char(12) collate nocase,
    ciunit char(1) collate nocase,
    ciitem char(15) collate nocase,
    ciitoc int,
    ciminf decimal(9,2),
    cibouf decimal(9,2)
);
-- The run's shops with their action type 1-4, and its styles (colour blank) and colours; the code
-- writes both by position.
create table whcshp (
    cptxnt char(12) collate nocase,
    cpseqn int,
    cpshop char(5) collate nocase,
    cptype char(1) collate nocase
);
create table whcsty (
    cttxnt char(12) collate nocase,
    ctstyl varchar(11) collate nocase,
    ctcolr char(2) collate nocase
);
-- A run's proposed transfers, its shop ranking per item, and (by item) the stock after the transfers.
create table whcona (
    catxnt char(12) collate nocase,
    cafrom char(5) collate nocase,
    cato char(5) collate nocase,
    caskun varchar(16) collate nocase,
    caqty int
);
create table whcond (
    cdtxnt char(12) collate nocase,
    cdshop char(5) collate nocase,
    cdskun varchar(16) collate nocase,
    cdindx int
);
create table whcons (
    cstxnt char(12) collate nocase,
    csitem char(15) collate nocase,
    csshop char(5) collate nocase,
    csskun varchar(16) collate nocase,
    csonhd int,
    cscond int
);
-- Confirmed transfers (Aspx_ConfirmConsolidation).
create table whtrsf (
    tftxnt char(12) collate nocase,
    tffrom char(5) collate nocase,
    tfto char(5) collate nocase,
    tfskun varchar(16) collate nocase,
    tfqty int
);
-- Per-shop replenishment config, one value (as text) per key.
create table mfshcf (
    cfshop char(5) collate nocase,
    cfkey varchar(20) collate nocase,
    cfvalu varchar(50) collate nocase
);
-- Style replenishment adjustments: header, lines (shop, style id, colour id, size code, value), types.
create table mfrahd (
    chiden char(10) collate nocase primary key,
    chcdat datetime,
    chuser char(40) collate nocase,
    chfdat datetime,
    chtdat datetime,
    chcanx char(1) collate nocase,
    chtype char(3) collate nocase
);
create table mfrasd (
    sdiden char(10) collate nocase,
    sdshop char(5) collate nocase,
    sdstyl varchar(11) collate nocase,
    sdcolr varchar(2) collate nocase,
    sdsize varchar(3) collate nocase,
    sdvalu float
);
create table mfratp (
    cttype char(3) collate nocase primary key,
    ctedsc nvarchar(40) collate nocase,
    ctldsc nvarchar(40) collate nocase,
    ctcanx char(1) collate nocase
);
-- AD orders: a user's order shops (ratio -1) or shop ratios, colour and size ratios of a style,
-- orders per phase, style, shop, colour and size, the order shared over colours, and the POs of a
-- line-plan style in a phase.
create table adshop (
    astxnt varchar(12) collate nocase,
    asuser varchar(40) collate nocase,
    asshop char(5) collate nocase,
    asratio varchar(20) collate nocase
);
create table adcolr (
    actxnt varchar(12) collate nocase,
    acuser varchar(40) collate nocase,
    acstyl int,
    accolr varchar(2) collate nocase,
    acratio decimal(9,4)
);
create table adsize (
    aztxnt varchar(12) collate nocase,
    azuser varchar(40) collate nocase,
    azstyl int,
    azsize varchar(3) collate nocase,
    azratio decimal(9,4)
);
create table adordr (
    aotxnt varchar(12) collate nocase,
    aouser varchar(40) collate nocase,
    aophas varchar(10) collate nocase,
    aostyl int,
    aoshop char(5) collate nocase,
    aocolr varchar(2) collate nocase,
    aosize varchar(3) collate nocase,
    aoqty int
);
create table adosum (
    ostxnt varchar(12) collate nocase,
    osuser varchar(40) collate nocase,
    osphas varchar(10) collate nocase,
    osstyl int,
    oscolr varchar(2) collate nocase,
    osqty int
);
create table adpolk (
    pllpid uniqueidentifier,
    plstyl int,
    plphas varchar(10) collate nocase,
    plmakt char(2) collate nocase,
    plordn char(10) collate nocase
);


-- Purchase orders: the PO form's lookups.
-- Payment terms (in their level order), compositions, shipment modes, shipping ports and payment methods: id, English, local.
create table popytr (ptpytr varchar(40) collate nocase, ptedes nvarchar(100) collate nocase, ptldes nvarchar(100) collate nocase, ptlevl int);
create table pocmpt (cmcmpt varchar(40) collate nocase, cmedes nvarchar(100) collate nocase, cmldes nvarchar(100) collate nocase);
create table pospmd (smspmd varchar(40) collate nocase, smedes nvarchar(100) collate nocase, smldes nvarchar(100) collate nocase);
create table posppt (sppt varchar(40) collate nocase, spedes nvarchar(100) collate nocase, spldes nvarchar(100) collate nocase);
create table popymt (pmpymt varchar(40) collate nocase, pmedes nvarchar(100) collate nocase, pmldes nvarchar(100) collate nocase);
-- Countries, currencies and shop types.
create table mfcoun (cncoun char(2) collate nocase primary key, cnedes nvarchar(50) collate nocase, cnldes nvarchar(50) collate nocase);
create table mfcurr (cucurr char(3) collate nocase primary key, cudesc nvarchar(50) collate nocase);
create table mfshtp (tptype char(2) collate nocase primary key, tpedes nvarchar(50) collate nocase, tpldes nvarchar(50) collate nocase);
