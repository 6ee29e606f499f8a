-- params: @pcStyle char(11)
select skskun from mfskun where skstyl = @pcStyle order by skskun;
