-- params: @pcUser char(40), @pcCode char(10), @pcName nvarchar(50), @pcMail nvarchar(100), @pcManb char(40), @pcPosp varchar(100), @pnLang int, @pNType int, @pnDsct int, @pcDefaultRole char(20)
update syuser set uscode = @pcCode, usname = @pcName, usmail = @pcMail, usmanb = @pcManb, usposp = @pcPosp,
    uslang = @pnLang, ustype = @pNType, usdsct = @pnDsct
where ususer = @pcUser;
insert into syuser (ususer, uscode, usname, usmail, usdsct, uslang, usposp, usmanb, ustype)
select @pcUser, @pcCode, @pcName, @pcMail, @pnDsct, @pnLang, @pcPosp, @pcManb, @pNType
where not exists (select 1 from syuser where ususer = @pcUser);
-- The default role is flagged "Y" among the roles of the user, and added when the user lacks it.
update syrusr set rudeft = case when rurole = @pcDefaultRole then 'Y' else 'N' end where ruuser = @pcUser;
insert into syrusr (rurole, ruuser, rudeft)
select @pcDefaultRole, @pcUser, 'Y'
where ifnull(@pcDefaultRole, '') <> '' and not exists (select 1 from syrusr where ruuser = @pcUser and rurole = @pcDefaultRole);
