-- params: @lpguid char(36), @docid char(36)
-- A board document of a line plan, then its items with the style code and plan price.
select cast(thguid as text) as "thguid:varchar(36)", thname, thdesc, thphas, thcoll, thfrdt, thtodt from lpdoch
where thpgid = lower(@lpguid) and thguid = lower(@docid);
select i.tdrows, i.tdcell, i.tdstyl, ifnull(d.psstyl, '') as "stylecode:char(8)", i.tdremk, i.tdshpt, s.tspric
from lpdocd i join lpdoch h on h.thguid = i.tddcid left join pdstyl d on d.psiden = i.tdstyl
    left join lpstyl s on s.tspgid = h.thpgid and s.tsstyl = i.tdstyl
where h.thpgid = lower(@lpguid) and i.tddcid = lower(@docid) order by i.tdrows, i.tdcell;
