-- params: @pcFabc varchar(10), @pcHKpc money, @pcCNpc money
insert into mffbqt (fqfabc, fqcnpc, fqhkpc, fqmdat) values (@pcFabc, @pcCNpc, @pcHKpc, strftime('%Y-%m-%d %H:%M:%f','now','localtime'))
on conflict (fqfabc) do update set fqcnpc = excluded.fqcnpc, fqhkpc = excluded.fqhkpc, fqmdat = excluded.fqmdat;
