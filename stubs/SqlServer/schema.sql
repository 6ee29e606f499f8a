-- Stand-in for SQL Server (cannot be had here): the tables, with SQL Server type names, and only
-- the columns that some procedure or query uses.

-- Cache tables: SystemFunction.SaveCacheTable stages the rows of a DataTable under one id
-- (ASP_getcacheId), row number cdseqn from 1, columns 1..12 as text; procedures read them by cdiden.
create table sycacd (
    cdiden int,
    cdseqn int,
    cdstrg nvarchar(4000),
    cdnstr nvarchar(4000),
    cdcl03 nvarchar(4000),
    cdcl04 nvarchar(4000),
    cdcl05 nvarchar(4000),
    cdcl06 nvarchar(4000),
    cdcl07 nvarchar(4000),
    cdcl08 nvarchar(4000),
    cdcl09 nvarchar(4000),
    cdcl10 nvarchar(4000),
    cdcl11 nvarchar(4000),
    cdcl12 nvarchar(4000)
);
create index sycacd_iden on sycacd (cdiden, cdseqn);

-- The last cache id given out.
create table sycaid (ciiden int);
insert into sycaid values (0);

-- Entity framework, markets and brands (issue 3, jobs 1-4).
-- Markets (MarketDB).
create table mfmakt (
    mkmakt char(2) primary key,
    mkname nvarchar(100),
    mkcurr char(3),
    mkecom varchar(255),
    mklcom nvarchar(255),
    mkeadd varchar(255),
    mkladd nvarchar(255),
    mktele varchar(100),
    mkfaxn varchar(100),
    mkwebs varchar(100)
);

-- Brands (BrandDB): shop postfix, one bit per brand, style code prefix.
create table mfbrnd (
    brbran char(3) primary key,
    brshop char(1),
    brbitn int,
    brstyl char(2)
);

-- Users, roles, regions and system configuration (issue 3, jobs 5-7).
-- Users (UserDB).
create table syuser (
    ususer char(40) primary key,
    uscode char(10),
    usname nvarchar(50),
    usmail nvarchar(100),
    usdsct int,
    uslang int,
    usposp varchar(100),
    usmanb char(40),
    ustype int
);

-- Roles (RoleDB), the task views each role may run, and the users of each role ("Y" marks the
-- user's default role).
create table syrole (
    rorole char(20) primary key,
    rodesc nvarchar(200)
);
create table syrovw (
    rvrole char(20),
    rvtask varchar(50),
    rvview varchar(50)
);
create table syrusr (
    rurole char(20),
    ruuser char(40),
    rudeft char(1)
);

-- Regions (RegionDB) and buyer regions (BuyerRegnDB).
create table mfregn (
    rgregn char(5) primary key,
    rggrad smallint,
    rgedes nvarchar(80),
    rgldes nvarchar(80),
    rgenam nvarchar(20),
    rglnam nvarchar(20)
);
create table mfbyrg (
    bgregn char(5) primary key,
    bgpare varchar(5),
    bglevl int
);

-- System configuration (SystemConfigDB): the system date, system shops, sub-shops and markets.
create table sysdat (sddate datetime);
create table syshop (ssshop char(5));
create table sysshp (sssshp char(6));
create table symakt (smmakt char(2));

-- Entity framework (issue 3, jobs 1-4), continued.
-- Entity properties (EntityDB): one row per value; repeated property ids are joined with ";" on load.
create table sypropt (
    ptclas char(10),
    ptobjt char(40),
    ptprop varchar(50),
    ptvalu nvarchar(1000)
);
create index sypropt_objt on sypropt (ptclas, ptobjt);

-- Entities that must be reloaded from the database (IxdenexEntity: SetReload, IsNeedRefresh, UpdateRefresh).
create table syrefr (
    rfclas varchar(40),
    rfobjt varchar(200),
    rfrelo bit,
    primary key (rfclas, rfobjt)
);

-- Descriptions of any entity, per language (1 local, 3 English): long and short text.
create table mfdesc (
    dsclas varchar(40),
    dsokey varchar(80),
    dslang int,
    dsldes nvarchar(500),
    dssdes nvarchar(500),
    primary key (dsclas, dsokey, dslang)
);

-- Address of an owner entity (class, key), with its local and English locations.
create table mfaddr (
    adclas varchar(40),
    adokey varchar(80),
    adtele nvarchar(20),
    adfaxn nvarchar(20),
    admail nvarchar(50),
    adzipn nvarchar(16),
    adwebs nvarchar(50),
    adlloc uniqueidentifier,
    adeloc uniqueidentifier,
    primary key (adclas, adokey)
);

-- Locations: city, zip and position.
create table mfloca (
    lckey uniqueidentifier primary key,
    lccity int,
    lczipc varchar(10),
    lcposi nvarchar(200)
);

-- Change log of entities: one header per save, its rows (class, key, property, value).
create table sylogh (
    lhiden uniqueidentifier primary key,
    lhclas varchar(20),
    lhactn char(1),
    lhuser varchar(40),
    lhdate datetime
);
create table sylogd (
    ldiden uniqueidentifier,
    ldclas varchar(100),
    ldokey varchar(100),
    ldprop varchar(100),
    ldvalu nvarchar(100)
);
create index sylogd_iden on sylogd (ldiden);

-- Fabric master (FabricDB); the code is kept without its leading "F".
create table mffabc (
    fcfabc char(10) primary key,
    fctype char(1),
    fccate char(2),
    fcsupp varchar(20),
    fccont varchar(100),
    fccons varchar(100),
    fcyarn varchar(100),
    fcwght varchar(100),
    fcfish varchar(100),
    fcwid1 varchar(100),
    fcwid2 varchar(100),
    fcdesc varchar(100),
    fcbrnd char(3)
);
