-- params: @pcStyle char(11)
select siiden from mfstim where sistyl = @pcStyle order by siindx;
