-- params: @pcStyl char(8), @pcMakt char(2)
-- The regions of the market's line plans that hold the style.
select distinct l.lpregn from lpstyl s join pdstyl d on d.psiden = s.tsstyl join mflnpl l on l.lpguid = s.tspgid
where d.psstyl = @pcStyl and l.lpmakt = @pcMakt order by l.lpregn;
