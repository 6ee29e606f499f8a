-- params: @pcShop char(5)
select shmakt, shshop, shedes, shenam, shlnam, shldes, shrunc, shaddr, shfaxn, shmail, shtele, shcity, shtreg,
    shtype as "shtype:char(1)", shstyp, shcent, shware, shdday, shcanc
from mfshop where shshop = @pcShop;
