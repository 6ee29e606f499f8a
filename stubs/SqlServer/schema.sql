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
    cdcl12 nvarchar(4000) collate nocase
);
create index sycacd_iden on sycacd (cdiden, cdseqn);

-- The last cache id given out.
create table sycaid (ciiden int);
insert into sycaid values (0);

-- Entity framework, markets and brands (issue 3, jobs 1-4).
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

-- Users, roles, regions and system configuration (issue 3, jobs 5-7).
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

-- Entity framework (issue 3, jobs 1-4), continued.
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
    fcbrnd char(3) collate nocase
);

-- Purchase orders and PO budgets (issue 14: POController, POBudgetController).
-- PO headers (puoh), with the second-approval state and the region, category and brand of the order.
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
    primary key (phmakt, phordn)
);
-- Approval delegation (asp_pom12_*).
create table mfdelg (
    dliden char(5) collate nocase primary key,
    dluser char(40) collate nocase,
    dldelg char(40) collate nocase,
    dlfrdt datetime,
    dltodt datetime
);
-- Categories (as issue 10 defines them).
create table mfcate (cacate char(2) collate nocase primary key, caline char(3) collate nocase, caedes nvarchar(50) collate nocase, caldes nvarchar(50) collate nocase);
-- Monthly purchase budget per brand, region and category (aspx_POBudget_*).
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

-- Colour boards and original colours (issue 9, ColorMaintain).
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
