-- params: @pnstyl int, @pccolr char(2)
-- Marks the sample collected now; "1" when there was one.
update pdsamp set sacoll = 'Y', sacldt = strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime') where sastyl = @pnstyl and sacolr = @pccolr;
select case when changes() > 0 then '1' else '0' end as "done:varchar(1)";
