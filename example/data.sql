-- Example data for the SQL Server stand-in (stubs/SqlServer): two users, their roles with rights,
-- markets, regions, brands and the system configuration.

insert into mfmakt (mkmakt, mkname, mkcurr, mkecom, mklcom) values
    ('HK', 'Hong Kong', 'HKD', 'Example Garments (HK) Ltd', 'Example Garments HK'),
    ('CN', 'China', 'CNY', 'Example Garments (CN) Ltd', 'Example Garments CN');

insert into mfbrnd (brbran, brshop, brbitn, brstyl) values
    ('GIO', 'G', 1, 'G1'),
    ('LIN', 'L', 2, 'L1'),
    ('KID', 'K', 4, 'K1');

insert into mfregn (rgregn, rggrad, rgedes, rgldes, rgenam, rglnam) values
    ('ASIA', 20, '', '', 'Asia', 'Asia'),
    ('HKALL', 2, '', '', 'Hong Kong', 'Hong Kong'),
    ('CNSTH', 2, '', '', 'South China', 'South China'),
    ('HK001', 1, '', '', 'Central shop', 'Central shop');
insert into mfbyrg (bgregn, bgpare, bglevl) values
    ('HKALL', 'ASIA', 1),
    ('CNSTH', 'ASIA', 1);

insert into syuser (ususer, uscode, usname, usmail, usdsct, uslang, usposp, usmanb, ustype) values
    ('ann', 'A001', 'Ann Lee', 'ann@retailer.example', 10, 3, '', '', 2),
    ('bob', 'B001', 'Bob Chan', 'bob@retailer.example', 5, 1, '', 'ann', 9);

insert into syrole (rorole, rodesc) values
    ('BUYER', 'Buyer'),
    ('SHOPMGR', 'Shop manager');
insert into syrusr (rurole, ruuser, rudeft) values
    ('BUYER', 'ann', 'Y'),
    ('SHOPMGR', 'ann', 'N'),
    ('SHOPMGR', 'bob', 'Y');
insert into syrovw (rvrole, rvtask, rvview) values
    ('BUYER', 'STYLEMAINTAIN', 'STYLELIST'),
    ('SHOPMGR', 'STOCKCONFIG', 'SHOPLIST');

-- Role settings (class ROLE) and user settings (class USER); rights are bit masks.
insert into sypropt (ptclas, ptobjt, ptprop, ptvalu) values
    ('ROLE', 'BUYER', 'ReadRegion', 'HKALL;CNSTH'),
    ('ROLE', 'BUYER', 'BuyerRegion', 'HKALL;CNSTH'),
    ('ROLE', 'BUYER', 'Market', 'HK;CN'),
    ('ROLE', 'BUYER', 'Brand', 'GIO;LIN'),
    ('ROLE', 'BUYER', 'Right.MFSTYL', '7'),
    ('ROLE', 'BUYER', 'Right.POPUOH', '3'),
    ('ROLE', 'SHOPMGR', 'ReadRegion', 'HK001'),
    ('ROLE', 'SHOPMGR', 'ControlRegion', 'HK001'),
    ('ROLE', 'SHOPMGR', 'Market', 'HK'),
    ('ROLE', 'SHOPMGR', 'Brand', 'KID'),
    ('ROLE', 'SHOPMGR', 'Right.OSOutput', '3'),
    ('USER', 'ann', 'DefaultMarket', 'CN');

-- System configuration: the system date, system shops and markets.
insert into sysdat (sddate) values ('2024-03-05 00:00:00.000');
insert into syshop (ssshop) values ('HK001');
insert into symakt (smmakt) values ('HK');

-- The Color task: the buyer role controls brand GIO, which has a colour board of the current year.
insert into sypropt (ptclas, ptobjt, ptprop, ptvalu) values ('ROLE', 'BUYER', 'ControlBrand', 'GIO');
insert into mfcbrd (cbiden, cbbran, cbyear, cbseas, cbremk, cbactv, cbuser) values
    (1, 'GIO', cast(strftime('%Y', 'now', 'localtime') as int), 'Spring Summer', 'Spring palette', 'Y', 'ann');

-- The PO task: two purchase orders that ann placed.
insert into puoh (phmakt, phordn, phsupp, phordd, phrmak, phstyl, phdesc, phquty, phuprc, phsprc, phcurr, phstat, phordu, phtrdd, phremk, phregn, phcate, phbran, phtype, phphas, phfrag, phtoag, ph2sta) values
    ('CN', 'CN24000001', 'SUP001', '2024-03-01 00:00:00.000', 'CN', 'GT1001001', 'Tee', 120, 18.5, 99, 'RMB', 'A', 'ann', '2024-04-15 00:00:00.000', '', 'CN001', 'TS', 'GIO', 'A', 'PH1', 'CNGIO', 'CNGIO', 0),
    ('CN', 'CN24000002', 'SUP001', '2024-03-02 00:00:00.000', 'CN', 'GT1002001', 'Polo', 80, 25, 149, 'RMB', 'N', 'ann', '2024-05-01 00:00:00.000', '', 'CN001', 'TS', 'GIO', 'A', 'PH1', 'CNGIO', 'CNGIO', 0);
