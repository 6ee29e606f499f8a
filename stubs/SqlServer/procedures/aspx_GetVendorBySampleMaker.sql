-- params: @pcsamp varchar(20), @pcdesn char(2), @pnstyl int
-- The factories and agents of the sample maker and designer that hold no quotation of the style yet.
select svsupp as supp, svagnt as agnt, ifnull(sviscn, '') as "iscn:char(1)" from pdsmvd
where svsamp = @pcsamp and svdesn = @pcdesn
    and not exists (select 1 from pdqute where pqstyl = @pnstyl and pqsupp = svsupp and pqagnt = svagnt) order by svsupp;
