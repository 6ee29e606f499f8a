-- params: @pcRole char(20), @pcDesc nvarchar(200)
update syrole set rodesc = @pcDesc where rorole = @pcRole;
insert into syrole (rorole, rodesc)
select @pcRole, @pcDesc
where not exists (select 1 from syrole where rorole = @pcRole);
