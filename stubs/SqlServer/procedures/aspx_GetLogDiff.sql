-- params: @pcsour char(36), @pctarg char(36)
-- The properties whose values differ between two logs: OP "<>" changed, "+" only in the target,
-- "-" only in the source.
select p.ldprop as "Property", s.ldvalu as "Source",
    case when s.ldvalu is null then '+' when t.ldvalu is null then '-' else '<>' end as "OP:varchar(2)",
    t.ldvalu as "Target"
from (select ldclas, ldokey, ldprop from sylogd where ldiden in (lower(@pcsour), lower(@pctarg)) group by ldclas, ldokey, ldprop) p
left join sylogd s on s.ldiden = lower(@pcsour) and s.ldclas = p.ldclas and s.ldokey = p.ldokey and s.ldprop = p.ldprop
left join sylogd t on t.ldiden = lower(@pctarg) and t.ldclas = p.ldclas and t.ldokey = p.ldokey and t.ldprop = p.ldprop
where s.ldvalu is null or t.ldvalu is null or s.ldvalu <> t.ldvalu
order by p.ldprop;
