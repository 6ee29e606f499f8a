-- params: @pcUser char(40)
select usname, uscode, usmail, usdsct, uslang, usposp, usmanb, ustype from syuser where ususer = @pcUser;
