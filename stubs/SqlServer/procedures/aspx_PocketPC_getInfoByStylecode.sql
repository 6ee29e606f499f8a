-- params: @lineplanid char(36), @stylecode char(8)
-- A style of a line plan by its code: the style (id, codes, English description, plan price), then all its
-- plan colours by phase.
select d.psiden, d.psstyl, ifnull(d.pststy, '') as "pststy:varchar(20)", ifnull(t.dsldes, '') as "desc:nvarchar(500)", s.tspric
from pdstyl d join lpstyl s on s.tsstyl = d.psiden and s.tspgid = lower(@lineplanid)
    left join mfdesc t on t.dsclas = 'PDSTYL' and t.dsokey = cast(d.psiden as text) and t.dslang = 3
where d.psstyl = @stylecode;
select c.tccolr, c.tcphid, c.tcfrdt, c.tcweek, c.tcoqty, c.tcindx from lpcolr c join pdstyl d on d.psiden = c.tcstyl
where c.tcpgid = lower(@lineplanid) and d.psstyl = @stylecode order by c.tcphid, c.tcindx, c.tccolr;
