-- params: @pcMarket char(2), @pcName nvarchar(100), @pcCurr char(3), @pcECom varchar(255), @pcLCom nvarchar(255), @pcEAdd varchar(255), @pcLAdd nvarchar(255), @pcTele varchar(100), @pcFaxn varchar(100), @pcWebs varchar(100)
insert into mfmakt (mkmakt, mkname, mkcurr, mkecom, mklcom, mkeadd, mkladd, mktele, mkfaxn, mkwebs)
values (@pcMarket, @pcName, @pcCurr, @pcECom, @pcLCom, @pcEAdd, @pcLAdd, @pcTele, @pcFaxn, @pcWebs)
on conflict (mkmakt) do update set mkname = excluded.mkname, mkcurr = excluded.mkcurr, mkecom = excluded.mkecom,
    mklcom = excluded.mklcom, mkeadd = excluded.mkeadd, mkladd = excluded.mkladd, mktele = excluded.mktele,
    mkfaxn = excluded.mkfaxn, mkwebs = excluded.mkwebs;
