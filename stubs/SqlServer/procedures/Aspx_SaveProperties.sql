-- params: @pcClas char(10), @pcObjt char(40), @pnCaid int
-- Replaces the properties of the entity with the rows (property, value) of the cache table.
delete from sypropt where ptclas = @pcClas and ptobjt = @pcObjt;
insert into sypropt (ptclas, ptobjt, ptprop, ptvalu)
select @pcClas, @pcObjt, cdstrg, ifnull(cdnstr, '') from sycacd where cdiden = @pnCaid order by cdseqn;
