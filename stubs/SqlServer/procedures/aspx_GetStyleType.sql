-- params: @pcStyl char(8), @pcMakt char(2)
-- The types of the market's line plans that hold the style: type, name.
select distinct l.lptype, t.ltdesc from lpstyl s join pdstyl d on d.psiden = s.tsstyl join mflnpl l on l.lpguid = s.tspgid join lptype t on t.lttype = l.lptype
where d.psstyl = @pcStyl and l.lpmakt = @pcMakt order by l.lptype;
