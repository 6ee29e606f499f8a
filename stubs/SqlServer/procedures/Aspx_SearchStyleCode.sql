-- params: @pcCode char(8)
select smstyl from mfstyl where smcode = @pcCode;
