-- params: @pcclas char(40), @pcokey char(80), @pctele nchar(20), @pcfaxn nchar(20), @pcmail nchar(50), @pczipn nchar(16), @pcwebs nchar(50), @pnlloc uniqueidentifier, @pneloc uniqueidentifier
insert into mfaddr (adclas, adokey, adtele, adfaxn, admail, adzipn, adwebs, adlloc, adeloc)
values (@pcclas, @pcokey, @pctele, @pcfaxn, @pcmail, @pczipn, @pcwebs, @pnlloc, @pneloc)
on conflict (adclas, adokey) do update set adtele = excluded.adtele, adfaxn = excluded.adfaxn, admail = excluded.admail,
    adzipn = excluded.adzipn, adwebs = excluded.adwebs, adlloc = excluded.adlloc, adeloc = excluded.adeloc;
-- A cached address of the owner (entity ADDRESS, key class + key) is reloaded.
insert into syrefr (rfclas, rfobjt, rfrelo) values ('ADDRESS', @pcclas || @pcokey, 1)
on conflict (rfclas, rfobjt) do update set rfrelo = 1;
