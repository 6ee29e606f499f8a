-- params: @pcStyle char(11), @pnColorId int, @pnSizeId int, @pnImageId int
-- An application: the colours and sizes of the cache tables that the style has not saved become
-- its pending ones (the saved ones stay as they are); the images are replaced.
delete from mfcolt where clstyl = @pcStyle;
insert into mfcolt (clstyl, clcolr, clstdc, cliden, cledes, clcdes, claydt, claymk, clayur, clapur, clapdt, clstat)
select @pcStyle, cdstrg, (select scstdc from mfstdc where sciden = cast(cdcl04 as int) and sccolr = cdstrg), cast(cdcl04 as int), ifnull(cdnstr, ''), ifnull(cdcl03, ''),
    cdcl05, ifnull(cdcl06, ''), ifnull(cdcl07, ''), ifnull(cdcl08, ''), cdcl09, cdcl10 from sycacd where cdiden = @pnColorId
    and cdstrg not in (select clcolr from mfcolr where clstyl = @pcStyle);
delete from mfsizt where szstyl = @pcStyle;
insert into mfsizt (szstyl, szsize, szmsiz, szaydt, szaymk, szayur, szapur, szapdt, szstat)
select @pcStyle, cdstrg, ifnull(cdnstr, ''), cdcl03, ifnull(cdcl04, ''), ifnull(cdcl05, ''), ifnull(cdcl06, ''), cdcl07, cdcl08 from sycacd where cdiden = @pnSizeId
    and cdstrg not in (select szsize from mfsize where szstyl = @pcStyle);
delete from mfstim where sistyl = @pcStyle;
insert into mfstim (siindx, siiden, siimag, sidesc, sistyl)
select cast(cdstrg as int), trim(@pcStyle) || '_' || cdstrg, ifnull(cdcl03, ''), ifnull(cdcl04, ''), @pcStyle from sycacd where cdiden = @pnImageId;
