-- params: @pcCardID char(10)
select ctcust from crctcd where ctcard = @pcCardID;
