-- params: @pnLinePlanID uniqueidentifier, @pnDocID int, @pnItemID int, @pnStyleID int, @pnColrID int, @pnSizeID int, @pnRemoveID int, @pcApply char(1), @pcRegions varchar(1000)
-- Writes the changed documents, items, styles, sizes and colours of a line plan's board from cache
-- tables (columns as LinePlanDB.SaveDoc fills them); @pnRemoveID lists items to remove as
-- (document id, row, cell). Applying to child regions has no table here (@pcApply, @pcRegions).
insert into lpdoch (thguid, thname, thdesc, thpgid, thphas, thcoll, thfrdt, thtodt)
select lower(cdstrg), cdnstr, cdcl03, lower(cdcl04), cdcl05, cdcl06, strftime('%Y-%m-%d %H:%M:%f', cdcl07), strftime('%Y-%m-%d %H:%M:%f', cdcl08) from sycacd where cdiden = @pnDocID
on conflict (thguid) do update set thname = excluded.thname, thdesc = excluded.thdesc, thphas = excluded.thphas,
    thcoll = excluded.thcoll, thfrdt = excluded.thfrdt, thtodt = excluded.thtodt;
delete from lpdocd where exists (select 1 from sycacd where cdiden = @pnRemoveID and lower(cdstrg) = tddcid
    and cast(cdnstr as integer) = tdrows and cast(cdcl03 as integer) = tdcell);
insert into lpdocd (tddcid, tdrows, tdcell, tdstyl, tdremk, tdshpt)
select lower(cdstrg), cast(cdnstr as integer), cast(cdcl03 as integer), cast(cdcl04 as integer), cdcl05, cdcl06 from sycacd where cdiden = @pnItemID
on conflict (tddcid, tdrows, tdcell) do update set tdstyl = excluded.tdstyl, tdremk = excluded.tdremk, tdshpt = excluded.tdshpt;
insert into lpstyl (tspgid, tsstyl, tspric)
select lower(cdstrg), cast(cdnstr as integer), cast(cdcl03 as real) from sycacd where cdiden = @pnStyleID
on conflict (tspgid, tsstyl) do update set tspric = excluded.tspric;
delete from lpsize where exists (select 1 from sycacd where cdiden = @pnStyleID and lower(cdstrg) = tzpgid and cast(cdnstr as integer) = tzstyl);
insert into lpsize (tzpgid, tzstyl, tzsize) select lower(cdstrg), cast(cdnstr as integer), cdcl03 from sycacd where cdiden = @pnSizeID;
delete from lpcolr where exists (select 1 from sycacd where cdiden = @pnColrID and lower(cdstrg) = tcpgid
    and cast(cdnstr as integer) = tcstyl and cdcl04 = tcphid and lower(cdcl09) = tcdocd);
insert into lpcolr (tcpgid, tcstyl, tccolr, tcphid, tcfrdt, tcweek, tcoqty, tcindx, tcdocd)
select lower(cdstrg), cast(cdnstr as integer), cdcl03, cdcl04, strftime('%Y-%m-%d %H:%M:%f', cdcl05), cast(cdcl06 as integer), cast(cdcl07 as integer),
    cast(cdcl08 as integer), lower(cdcl09) from sycacd where cdiden = @pnColrID;
