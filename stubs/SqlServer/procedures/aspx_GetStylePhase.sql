-- params: @pcStyl char(8), @pcMakt char(2)
-- The phases the style is planned in by the market's line plans: name, id.
select distinct p.phdesc, p.phphid from lpcolr c join pdstyl d on d.psiden = c.tcstyl join mflnpl l on l.lpguid = c.tcpgid join mfphas p on p.phphid = c.tcphid
where d.psstyl = @pcStyl and l.lpmakt = @pcMakt order by p.phphid;
