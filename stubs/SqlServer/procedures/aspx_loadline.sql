-- params: @pcLine char(3)
select lnline, lnedes, lnldes from mfline where lnline = @pcLine;
