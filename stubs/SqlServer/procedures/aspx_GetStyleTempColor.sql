-- params: @pcStyle char(11)
select clcolr from mfcolt where clstyl = @pcStyle order by clcolr;
