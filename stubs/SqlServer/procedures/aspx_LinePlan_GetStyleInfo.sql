-- params: @lpguid char(36), @phaseid char(10), @docid char(36), @stylecode char(8), @color char(2)
-- A style of a line plan's board document: the style (id, codes, English description, plan price), then its
-- plan colours of the phase (colour @color only, '': all) placed on that document or on none.
select d.psiden, d.psstyl, ifnull(d.pststy, '') as "pststy:varchar(20)", ifnull(t.dsldes, '') as "desc:nvarchar(500)", s.tspric
from pdstyl d join lpstyl s on s.tsstyl = d.psiden and s.tspgid = lower(@lpguid)
    left join mfdesc t on t.dsclas = 'PDSTYL' and t.dsokey = cast(d.psiden as text) and t.dslang = 3
where d.psstyl = @stylecode;
select c.tccolr, c.tcphid, c.tcfrdt, c.tcweek, c.tcoqty, c.tcindx from lpcolr c join pdstyl d on d.psiden = c.tcstyl
where c.tcpgid = lower(@lpguid) and d.psstyl = @stylecode and c.tcphid = @phaseid and (ifnull(@color, '') = '' or c.tccolr = @color)
    and (c.tcdocd is null or c.tcdocd = lower(@docid)) order by c.tcindx, c.tccolr;
