-- params: @pncollID int, @pnmoduID int, @pcDesc nvarchar(100), @pcRemk nvarchar(100)
insert into mfmodu (mdcoll, mdmodu, mddesc, mdremk) values (@pncollID, @pnmoduID, @pcDesc, @pcRemk)
on conflict (mdcoll, mdmodu) do update set mddesc = excluded.mddesc, mdremk = excluded.mdremk;
