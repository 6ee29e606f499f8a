-- params: @pcCode char(8), @pcyear int
select case when exists (select 1 from mfstyl where smcode = @pcCode and cast(strftime('%Y', smyear) as int) = @pcyear) then 'Y' else 'N' end as "e:char(1)";
