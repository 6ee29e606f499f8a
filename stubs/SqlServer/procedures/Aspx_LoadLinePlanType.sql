-- params: @pcType char(1)
select lttype, ltdesc, ltbitn from lptype where lttype = @pcType;
