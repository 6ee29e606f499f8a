-- params: @pcRole char(20)
select ruuser, rudeft from syrusr where rurole = @pcRole order by ruuser;
