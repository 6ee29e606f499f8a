-- params: @pcclas char(40), @pcokey char(80), @pnLdes int, @pnSdes int
-- Cache tables (language, text): @pnLdes the long texts, @pnSdes the short ones. Each language
-- given gets its text; other languages and texts stay.
insert or ignore into mfdesc (dsclas, dsokey, dslang)
select @pcclas, @pcokey, cast(cdstrg as int) from sycacd where cdiden in (@pnLdes, @pnSdes);
update mfdesc set dsldes = (select cdnstr from sycacd where cdiden = @pnLdes and cast(cdstrg as int) = mfdesc.dslang)
where dsclas = @pcclas and dsokey = @pcokey and dslang in (select cast(cdstrg as int) from sycacd where cdiden = @pnLdes);
update mfdesc set dssdes = (select cdnstr from sycacd where cdiden = @pnSdes and cast(cdstrg as int) = mfdesc.dslang)
where dsclas = @pcclas and dsokey = @pcokey and dslang in (select cast(cdstrg as int) from sycacd where cdiden = @pnSdes);
