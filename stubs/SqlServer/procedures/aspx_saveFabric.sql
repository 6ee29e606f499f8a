-- params: @id char(10), @pcSupp varchar(20), @pcType char(1), @pcCont varchar(100), @pcCons varchar(100), @pcYarn varchar(100), @pcWght varchar(100), @pcFish varchar(100), @pcWid1 varchar(100), @pcWid2 varchar(100), @pcDesc varchar(100), @pcCate char(2), @pcBrnd char(3)
insert into mffabc (fcfabc, fctype, fccate, fcsupp, fccont, fccons, fcyarn, fcwght, fcfish, fcwid1, fcwid2, fcdesc, fcbrnd)
values (@id, @pcType, @pcCate, @pcSupp, @pcCont, @pcCons, @pcYarn, @pcWght, @pcFish, @pcWid1, @pcWid2, @pcDesc, @pcBrnd)
on conflict (fcfabc) do update set fctype = excluded.fctype, fccate = excluded.fccate, fcsupp = excluded.fcsupp,
    fccont = excluded.fccont, fccons = excluded.fccons, fcyarn = excluded.fcyarn, fcwght = excluded.fcwght,
    fcfish = excluded.fcfish, fcwid1 = excluded.fcwid1, fcwid2 = excluded.fcwid2, fcdesc = excluded.fcdesc,
    fcbrnd = excluded.fcbrnd;
