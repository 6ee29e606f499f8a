-- params: @pcCode varchar(20)
delete from mffbsp where fscode = @pcCode;
