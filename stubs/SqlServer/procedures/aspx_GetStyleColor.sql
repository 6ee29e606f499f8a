-- params: @pcStyle char(11)
select clcolr from mfcolr where clstyl = @pcStyle order by clcolr;
