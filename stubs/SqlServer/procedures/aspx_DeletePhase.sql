-- params: @pcid char(10)
delete from mfphas where phphid = @pcid;
