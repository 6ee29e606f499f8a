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
-- Weather, weekly sales, IIS report and collections: ann's default control region; its
-- cities with today's weather; tops sold in the last four weeks; pages browsed in 2024; the 2024
-- collections of GIO.
insert into sypropt (ptclas, ptobjt, ptprop, ptvalu) values ('USER', 'ann', 'DefaultCtlRegn', 'HKALL');
insert into mfcity (cicity, ciname, cinnam, cimakt, ciloca, ciprov, cizipc, citreg, cisequ, cicanx, ciregn) values
    (1, 'Hong Kong Island', 'Hong Kong Island', 'HK', '', 1, '', '', 1, 'N', 'HKALL'),
    (2, 'Kowloon', 'Kowloon', 'HK', '', 1, '', '', 2, 'N', 'HKALL');
insert into mfwcod (wcwtid, wcdesc) values (1, 'Sunny'), (2, 'Cloudy'), (3, 'Rain');
insert into mfweat (wtcity, wtdate, wtmaxt, wtmint, wtavgt, wtmaxh, wtminh, wtavgh, wtwtid, wttime) values
    (1, date('now', 'localtime') || ' 00:00:00.000', 28, 22, 25, 85, 65, 75, 2, date('now', 'localtime') || ' 08:00:00.000'),
    (2, date('now', 'localtime') || ' 00:00:00.000', 30, 23, 27, 80, 60, 70, 1, date('now', 'localtime') || ' 08:30:00.000');
insert into wsstyl (wsstyl, wsbran, wsdesc, wscate, wsinpr, wscrpr, wscost) values
    ('G1A0001', 'GIO', 'Linen shirt', 'TS', 399, 299, 120),
    ('L1B0002', 'LIN', 'Knit top', 'TS', 259, 259, 90);
insert into wscolr (wcstyl, wccolr, wcdesc) values ('G1A0001', '01', 'White'), ('G1A0001', '05', 'Navy'), ('L1B0002', '03', 'Grey');
insert into wssale (wlregn, wlmakt, wlstyl, wlcolr, wldate, wlqtys, wlamnt) values
    ('HKALL', 'CN', 'G1A0001', '01', date('now', 'localtime', '-1 days') || ' 00:00:00.000', 6, 1794),
    ('HKALL', 'CN', 'G1A0001', '01', date('now', 'localtime', '-9 days') || ' 00:00:00.000', 4, 1596),
    ('HKALL', 'CN', 'G1A0001', '05', date('now', 'localtime', '-16 days') || ' 00:00:00.000', 3, 1197),
    ('HKALL', 'CN', 'L1B0002', '03', date('now', 'localtime', '-2 days') || ' 00:00:00.000', 8, 2072),
    ('HKALL', 'CN', 'L1B0002', '03', date('now', 'localtime', '-24 days') || ' 00:00:00.000', 2, 518);
insert into wsstck (wkregn, wkstyl, wkcolr, wktype, wkqtys) values
    ('HKALL', 'G1A0001', '01', 'S', 12), ('HKALL', 'G1A0001', '01', 'W', 40), ('HKALL', 'L1B0002', '03', 'S', 7);
insert into iisbrow (bwdate, bwpage, bwhits) values
    ('2024-01-15 00:00:00.000', '/style/list.aspx', 120), ('2024-02-03 00:00:00.000', '/report/weekly.aspx', 95),
    ('2024-03-04 00:00:00.000', '/style/list.aspx', 60), ('2024-03-04 00:00:00.000', '/weather/region.aspx', 30);
insert into mfcoll (clcoll, clbrnd, clyear, clsean, cldesc, clremk, clactv) values
    (1, 'GIO', '2024', 1, 'Spring 2024', '', 'Y'), (2, 'GIO', '2024', 3, 'Autumn 2024', '', 'Y');
insert into mfmodu (mdcoll, mdmodu, mddesc, mdremk) values (1, 1, 'Linen tops', ''), (1, 2, 'Denim', ''), (2, 1, 'Knitwear', '');
-- Line-plan regions (task BuyerRegionTree): buyer regions under Hong Kong.
insert into mfregn (rgregn, rggrad, rgedes, rgldes, rgenam, rglnam) values
    ('HKE', 2, '', '', 'Hong Kong East', 'Hong Kong East'),
    ('HKW', 2, '', '', 'Hong Kong West', 'Hong Kong West');
insert into mfbyrg (bgregn, bgpare, bglevl) values
    ('HKE', 'HKALL', 2),
    ('HKW', 'HKALL', 2);
-- Styles (StyleMaintain): brand GIO and LIN styles applied for or approved in the last days, one
-- pending application; the brands the buyer controls, a line and a category.
insert into sypropt (ptclas, ptobjt, ptprop, ptvalu) values ('ROLE', 'BUYER', 'ControlBrand', 'GIO;LIN');
insert into mfline (lnline, lnedes, lnldes) values ('G01', 'Ladies', 'Ladies');
insert into mfcate (cacate, caline, caedes, caldes) values ('TS', 'G01', 'T-shirts', 'T-shirts');
insert into mfstyl (smstyl, smcode, smbran, smcate, smline, smseas, smsprc, smcore, smyear, smcanx, smaply, smdsgn) values
    ('G1TS4001', 'G1TS4001', 'GIO', 'TS', 'G01', '3', 199, 'N', strftime('%Y-01-01 00:00:00.000', 'now'), 'N', 'N', 'AL'),
    ('L1TS4001', 'L1TS4001', 'LIN', 'TS', 'G01', '4', 159, 'N', strftime('%Y-01-01 00:00:00.000', 'now'), 'N', 'N', 'AL');
insert into mfstya (smstyl, smcode, smbran, smcate, smline, smseas, smsprc, smcore, smyear, smcanx, smaply, smdsgn) values
    ('G1TS4CN0001', 'G1TS4CN0', 'GIO', 'TS', 'G01', '1', 0, 'N', strftime('%Y-01-01 00:00:00.000', 'now'), '', 'N', 'AL');
insert into mfstys (stcode, ststyl, stapus, stgvus, stapdt, stgvdt, ststat, strmrk, stmodi, starmk, stread) values
    ('G1TS4001', 'G1TS4001', 'ann', 'ann', strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime', '-1 day'), strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime', '-1 day'), 'A', '', 0, '', 1),
    ('L1TS4001', 'L1TS4001', 'ann', 'ann', strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'), strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'), 'A', '', 0, '', 1),
    ('G1TS4CN0001', '', 'ann', '', strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'), '1900-01-01 00:00:00.000', 'S', '', 0, 'new tee', 0);
-- Online sales (task Online): the region tree, shops and their brand counters, a day's sales lines,
-- targets and upload times, the rate from HK dollars to the report currency.
insert into mfrelt (rlpare, rlchid) values ('ASIA', 'HKALL'), ('ASIA', 'CNSTH'), ('HKALL', 'HK001'), ('HKALL', 'HK002');
insert into mfregn (rgregn, rggrad, rgedes, rgldes, rgenam, rglnam) values ('HK002', 1, '', '', 'Harbour shop', 'Harbour shop');
insert into mfshop (shshop, shmakt, shedes, shldes, shtype, shwbcm, shwurl, shwccn, shcanc, shenam, shlnam, shrunc, shcity, shtreg, shstyp, shcent, shware, shdday) values
    ('HK001', 'HK', 'Central shop', 'Central shop', 'ST', 'N', '', 0, 'N', 'Central', 'Central', 'Example Garments (HK) Ltd', '', '', '', '', '', 1),
    ('HK002', 'HK', 'Harbour shop', 'Harbour shop', 'ML', 'N', '', 0, 'N', 'Harbour', 'Harbour', 'Example Garments (HK) Ltd', '', '', '', '', '', 1);
insert into mfsshp (sssshp, ssshop, ssbrnd, sssqur, ssrent, sscanc) values
    ('HK001G', 'HK001', 'GIO', 80, 50000, 'N'), ('HK001L', 'HK001', 'LIN', 40, 20000, 'N'), ('HK002G', 'HK002', 'GIO', 60, 40000, 'N');
insert into mfexrt (exfrom, exto, exrate) values ('HK', 'CN', 0.92);
insert into olstyl (osstyl, osbrnd, oscate, osdesc, ostype, osdsgn, osgend, ostpbt, osgarm, osyear, osseas, osrecv) values
    ('G1000001', 'GIO', 'TS', 'Crew tee', 'L', 'RC', 'M', 'T', 'TS', 2024, '1', '2024-01-15 00:00:00.000');
insert into olsale (slsshp, sltxdt, slstyl, slskun, slquty, slsamt, sleamt, slcost, slinvo, slcard, slnwws) values
    ('HK001G', '2024-03-05 11:20:00.000', 'G1000001', 'G100000101M', 2, 398, 398, 160, 'HK001-1', '', 'N'),
    ('HK001L', '2024-03-05 15:05:00.000', 'L1000007', 'L100000702S', 1, 259, 259, 90, 'HK001-2', 'W88', 'Y'),
    ('HK002G', '2024-03-05 13:45:00.000', 'G1000001', 'G100000101L', 3, 597, 597, 240, 'HK002-1', '', 'N');
insert into oltarg (tgsshp, tgdate, tgsamt, tggp) values ('HK001G', '2024-03-05 00:00:00.000', 500, 300);
insert into olupld (ulshop, ultxdt, ultime) values ('HK001', '2024-03-05 00:00:00.000', '2024-03-05 15:10:00.000'),
    ('HK002', '2024-03-05 00:00:00.000', '2024-03-05 14:00:00.000');
insert into sypropt (ptclas, ptobjt, ptprop, ptvalu) values ('USER', 'ann', 'DefaultRgnLevl', '1');
-- CRM (task CRM): FS1 vouchers, the first two issued to the Central shop.
insert into crvouc (vcseqn, vcparv, vcpric, vcexpr, vcshop) values
    (2024000001, 100, 80, '2024-12-31 00:00:00.000', 'HK001'), (2024000010, 100, 80, '2024-12-31 00:00:00.000', 'HK001'),
    (2024000011, 50, 40, '2024-12-31 00:00:00.000', ''), (2024000020, 50, 40, '2024-12-31 00:00:00.000', '');
-- Daily operational errors (task DailyOER): the exception categories the buyer role sees.
insert into evdctr (ettype, etstyp, etedes, etddes, etrole) values (0, 0, 'VIP card', '', 'BUYER'), (0, 0, 'Stock', '', 'BUYER'),
    (1, 3, 'Stock move by card', 'VIP card', 'BUYER'), (4, 1, 'High amount', 'VIP card', 'BUYER'), (2, 4, 'Stock receipts', 'Stock', 'BUYER'),
    (2, 5, 'Shop adjustments', 'Stock', 'BUYER');
-- Style attributes (task StyleAttributes): attribute documents of brand GIO in season collection 1.
insert into pdstyl (psiden, psstyl, pststy, psbrnd, psattr, psactv, pssean, pscate, psdesn) values
    (1, 'G1TS5001', 'GT-1', 'GIO', null, 'Y', 1, 'TS', 'RC'),
    (2, 'G1TS5002', 'GT-2', 'GIO', null, 'Y', 1, 'TS', 'GC');
-- Stock configuration: replenishment configs of the shops in ann's control region.
insert into mfshcf (cfshop, cfkey, cfvalu) values
    ('HK001', 'SHOPLEVEL', 'A'), ('HK001', 'WHRSDEV', '21'), ('HK001', 'MAXINVAMT', '50000'),
    ('HK002', 'SHOPLEVEL', 'B'), ('HK002', 'WHRSDEV', '2'), ('HK002', 'MAXINVAMT', '20000');

-- The PO task: two purchase orders that ann placed.
insert into puoh (phmakt, phordn, phsupp, phordd, phrmak, phstyl, phdesc, phquty, phuprc, phsprc, phcurr, phstat, phordu, phtrdd, phremk, phregn, phcate, phbran, phtype, phphas, phfrag, phtoag, ph2sta) values
    ('CN', 'CN24000001', 'SUP001', '2024-03-01 00:00:00.000', 'CN', 'GT1001001', 'Tee', 120, 18.5, 99, 'RMB', 'P', 'ann', '2024-04-15 00:00:00.000', '', 'CN001', 'TS', 'GIO', 'A', 'PH1', 'CNGIO', 'CNGIO', 0),
    ('CN', 'CN24000002', 'SUP001', '2024-03-02 00:00:00.000', 'CN', 'GT1002001', 'Polo', 80, 25, 149, 'RMB', 'N', 'ann', '2024-05-01 00:00:00.000', '', 'CN001', 'TS', 'GIO', 'A', 'PH1', 'CNGIO', 'CNGIO', 0);

-- The LinePlan task: region LPR1's plan of season 2401, type 1, with two styles, their colours, sizes and a FOB quote.
insert into mfbyrg (bgregn, bgpare, bglevl) values ('LPR1', '', 1);
insert into mflnpl (lpguid, lpmakt, lpsean, lptype, lpregn, lpedes, lpldes, lpcrdt, lpmddt, lpuser, lpactv) values
    ('24010000-0000-0000-0000-000000000001', 'CN', 2401, '1', 'LPR1', 'Spring plan', '', '2024-01-02 00:00:00.000', '2024-01-02 00:00:00.000', 'ann', 'Y');
insert into pdstyl (psiden, psstyl, pststy, psbrnd, psactv, pssean) values (240101, 'GT100100', 'T240101', 'GIO', 'Y', 2401), (240102, 'GT100200', 'T240102', 'GIO', 'Y', 2401);
insert into lpstyl (tspgid, tsstyl, tspric) values ('24010000-0000-0000-0000-000000000001', 240101, 99), ('24010000-0000-0000-0000-000000000001', 240102, 149);
insert into lpcolr (tcpgid, tcstyl, tccolr, tcphid, tcfrdt, tcweek, tcoqty, tcindx) values
    ('24010000-0000-0000-0000-000000000001', 240101, '01', 'SP1', '2024-03-01 00:00:00.000', 6, 120, 1),
    ('24010000-0000-0000-0000-000000000001', 240101, '02', 'SP1', '2024-03-01 00:00:00.000', 6, 80, 2),
    ('24010000-0000-0000-0000-000000000001', 240102, '01', 'SP1', '2024-03-15 00:00:00.000', 4, 60, 1);
insert into lpsize (tzpgid, tzstyl, tzsize) values ('24010000-0000-0000-0000-000000000001', 240101, 'XS'), ('24010000-0000-0000-0000-000000000001', 240101, 'XL');
insert into mfdesc (dsclas, dsokey, dslang, dsldes, dssdes) values ('PDSTYL', '240101', 3, 'Cotton tee', ''), ('PDSTYL', '240102', 3, 'Polo', '');
insert into pdqfob (pqagnt, pqstyl, pqsupp, pqcolr, pqmkid, pqefdt, pqsfob, pqsecf) values ('CNGIO', 240101, 'SUP001', '01', 2401, '2024-01-01 00:00:00.000', 'Y', 35);
