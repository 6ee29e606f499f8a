-- params: @pnLinePlanID char(36), @phaseid char(10), @pnDocID int, @pnItemID int, @pnColrID int
-- Saves the PocketPC board of a line plan's phase from three cache tables laid out as LinePlanDB.SaveDoc
-- lays them out: documents (id, name, description, plan, phase, collection, from, to), items (document,
-- row, cell, style id, remark, shop type, flag) and colours (plan, style, colour, phase, from, weeks,
-- quantity, index, document). Returns the plan's documents of the phase.
insert into lpdoch (thguid, thname, thdesc, thpgid, thphas, thcoll, thfrdt, thtodt)
select lower(cdstrg), cdnstr, cdcl03, lower(cdcl04), cdcl05, cdcl06, strftime('%Y-%m-%d %H:%M:%f', cdcl07), strftime('%Y-%m-%d %H:%M:%f', cdcl08) from sycacd where cdiden = @pnDocID
on conflict (thguid) do update set thname = excluded.thname, thdesc = excluded.thdesc, thphas = excluded.thphas,
    thcoll = excluded.thcoll, thfrdt = excluded.thfrdt, thtodt = excluded.thtodt;
insert into lpdocd (tddcid, tdrows, tdcell, tdstyl, tdremk, tdshpt)
select lower(cdstrg), cast(cdnstr as integer), cast(cdcl03 as integer), cast(cdcl04 as integer), cdcl05, cdcl06 from sycacd where cdiden = @pnItemID
on conflict (tddcid, tdrows, tdcell) do update set tdstyl = excluded.tdstyl, tdremk = excluded.tdremk, tdshpt = excluded.tdshpt;
delete from lpcolr where exists (select 1 from sycacd where cdiden = @pnColrID and lower(cdstrg) = tcpgid
    and cast(cdnstr as integer) = tcstyl and cdcl03 = tccolr and cdcl04 = tcphid);
insert into lpcolr (tcpgid, tcstyl, tccolr, tcphid, tcfrdt, tcweek, tcoqty, tcindx, tcdocd)
select lower(cdstrg), cast(cdnstr as integer), cdcl03, cdcl04, strftime('%Y-%m-%d %H:%M:%f', cdcl05), cast(cdcl06 as integer), cast(cdcl07 as integer),
    cast(cdcl08 as integer), lower(cdcl09) from sycacd where cdiden = @pnColrID;
select cast(thguid as text) as "thguid:varchar(36)", thname, thdesc, thphas, thcoll, thfrdt, thtodt from lpdoch
where thpgid = lower(@pnLinePlanID) and thphas = @phaseid order by thfrdt, thname;
