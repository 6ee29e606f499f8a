-- params: @pcmakt char(2), @pcordn char(10), @pcdely text
-- Deliveries come as "yyyyMMdd,sku,qty;".
delete from podely where pemakt = @pcmakt and peordn = @pcordn;
insert into podely (pemakt, peordn, pedate, peskun, pequty)
with recursive s(rest, item) as (select @pcdely, '' union all select substr(rest, instr(rest, ';') + 1), substr(rest, 1, instr(rest, ';') - 1) from s where instr(rest, ';') > 0)
select @pcmakt, @pcordn, substr(item, 1, 4) || '-' || substr(item, 5, 2) || '-' || substr(item, 7, 2) || ' 00:00:00.000', substr(item, 10, instr(substr(item, 10), ',') - 1),
       cast(substr(substr(item, 10), instr(substr(item, 10), ',') + 1) as integer) from s where item <> '';
