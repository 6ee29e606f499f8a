-- params: @pcname varchar(100), @pcuser varchar(40), @pcpara nvarchar(140)
-- "Y" when the user already subscribes to the report with these parameters, else "N".
select case when exists (select 1 from rssubs where rsname = @pcname and rsuser = @pcuser and rspara = @pcpara)
    then 'Y' else 'N' end as "result:char(1)";
