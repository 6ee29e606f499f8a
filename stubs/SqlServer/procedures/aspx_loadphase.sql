-- params: @pcid char(10)
select phphid, phmakt, phmodu, phdesc from mfphas where phphid = @pcid;
