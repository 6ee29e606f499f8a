-- params: @lpguid varchar(36)
-- The phase tree of a line plan: the modules of its season (collection) with their phases in its market,
-- and the plan's board documents of each phase (none: one row with an empty document).
select h.phmodu as "module:int", ifnull(m.mddesc, '') as "moduledesc:nvarchar(100)", h.phphid as phaseid, h.phdesc as phasedesc,
    ifnull(cast(d.thguid as text), '') as "docid:varchar(36)", ifnull(d.thname, '') as "docname:nvarchar(50)"
from mflnpl l join mfphas h on h.phmakt = l.lpmakt join mfmodu m on m.mdcoll = l.lpsean and m.mdmodu = h.phmodu
    left join lpdoch d on d.thpgid = l.lpguid and d.thphas = h.phphid
where l.lpguid = lower(@lpguid) order by h.phmodu, h.phphid, d.thfrdt;
