-- params: @pcmakt char(2), @pcordn char(10), @pcapkh text, @pcapkd text
-- Packs come as "type,qty;" and their SKUs as "type,sku,qty;".
delete from poapkh where pamakt = @pcmakt and paordn = @pcordn;
delete from poapkd where pamakt = @pcmakt and paordn = @pcordn;
insert into poapkh (pamakt, paordn, patype, paquty)
with recursive s(rest, item) as (select @pcapkh, '' union all select substr(rest, instr(rest, ';') + 1), substr(rest, 1, instr(rest, ';') - 1) from s where instr(rest, ';') > 0)
select @pcmakt, @pcordn, substr(item, 1, instr(item, ',') - 1), cast(substr(item, instr(item, ',') + 1) as integer) from s where item <> '';
insert into poapkd (pamakt, paordn, patype, paskun, paquty)
with recursive s(rest, item) as (select @pcapkd, '' union all select substr(rest, instr(rest, ';') + 1), substr(rest, 1, instr(rest, ';') - 1) from s where instr(rest, ';') > 0),
  a as (select substr(item, 1, instr(item, ',') - 1) as type, substr(item, instr(item, ',') + 1) as r from s where item <> '')
select @pcmakt, @pcordn, type, substr(r, 1, instr(r, ',') - 1), cast(substr(r, instr(r, ',') + 1) as integer) from a;
