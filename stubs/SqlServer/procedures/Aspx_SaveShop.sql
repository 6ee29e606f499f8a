-- params: @pcShop char(5), @pcMarket char(2), @pcEDes nchar(80), @pcLDes nchar(80), @pcENam nchar(20), @pcLNam nchar(20), @pcAddr nchar(400), @pcRunc nchar(80), @pcFaxn char(20), @pcMail char(50), @pcTele char(20), @pcPost char(10), @pcCity char(4), @pcTreg char(5), @pcType char(1), @pcStyp char(1), @pcCent char(1), @pcWare char(1), @pnDDay smallint
-- The cancel flag is not sent: a new shop is not cancelled, a saved one keeps its flag.
insert into mfshop (shshop, shmakt, shedes, shldes, shenam, shlnam, shaddr, shrunc, shfaxn, shmail, shtele, shpost, shcity,
    shtreg, shtype, shstyp, shcent, shware, shdday, shcanc)
values (@pcShop, @pcMarket, @pcEDes, @pcLDes, @pcENam, @pcLNam, @pcAddr, @pcRunc, @pcFaxn, @pcMail, @pcTele, @pcPost, @pcCity,
    @pcTreg, @pcType, @pcStyp, @pcCent, @pcWare, @pnDDay, 'N')
on conflict (shshop) do update set shmakt = excluded.shmakt, shedes = excluded.shedes, shldes = excluded.shldes,
    shenam = excluded.shenam, shlnam = excluded.shlnam, shaddr = excluded.shaddr, shrunc = excluded.shrunc,
    shfaxn = excluded.shfaxn, shmail = excluded.shmail, shtele = excluded.shtele, shpost = excluded.shpost,
    shcity = excluded.shcity, shtreg = excluded.shtreg, shtype = excluded.shtype, shstyp = excluded.shstyp,
    shcent = excluded.shcent, shware = excluded.shware, shdday = excluded.shdday;
