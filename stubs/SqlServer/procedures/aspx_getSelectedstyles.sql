-- params: @pcmakt char(2), @pnyear int, @pcbran char(3), @pccate char(2), @pcdsgn varchar(2)
-- The styles of a year, brand and category (designer "al", as "all" arrives, for any) that the
-- market has selected.
select smstyl from mfstyl
where smbran = @pcbran and smcate = @pccate and cast(strftime('%Y', smyear) as int) = @pnyear
  and (@pcdsgn = 'al' or smdsgn = @pcdsgn) and ifnull(smcanx, '') <> 'Y'
  and smstyl in (select ymstyl from mfstmk where ymmakt = @pcmakt)
order by smstyl;
