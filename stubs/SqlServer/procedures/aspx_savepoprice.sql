-- params: @pcmakt char(2), @pcordn char(10), @pcstyl char(11), @pdtxdt datetime, @pnuprc smallmoney, @pcocur char(3), @pnoexr decimal(12,4), @pnovat smallmoney, @pccurr char(3), @pnexrt decimal(12,4), @pnvatx smallmoney, @pcrson char(100), @pccost text
-- The changed lines come as "colour,size,old cost,new cost;"; the old and new header values go to the price log.
insert into pocslg (clmakt, clordn, clstyl, cldate, cloprc, clocur, cluprc, clcurr, clrson, clcost)
select @pcmakt, @pcordn, @pcstyl, @pdtxdt, phuprc, @pcocur, @pnuprc, @pccurr, @pcrson, @pccost from puoh where phmakt = @pcmakt and phordn = @pcordn;
update puoh set phuprc = @pnuprc, phcurr = @pccurr, phexrt = @pnexrt, phvatx = @pnvatx, phrson = @pcrson where phmakt = @pcmakt and phordn = @pcordn;
update puod set pdcost = (select cast(substr(r, instr(r, ',') + 1) as real) from (
    with recursive s(rest, item) as (select @pccost, '' union all select substr(rest, instr(rest, ';') + 1), substr(rest, 1, instr(rest, ';') - 1) from s where instr(rest, ';') > 0),
      a as (select trim(substr(item, 1, instr(item, ',') - 1)) as colr, substr(item, instr(item, ',') + 1) as r from s where item <> ''),
      b as (select colr, trim(substr(r, 1, instr(r, ',') - 1)) as size, substr(r, instr(r, ',') + 1) as r from a)
    select colr, size, r from b) where colr = pdcolr and size = pdsize)
where pdmakt = @pcmakt and pdordn = @pcordn and instr(@pccost, ';') > 0
  and exists (select 1 from (select 1) where instr(';' || replace(@pccost, ' ', ''), ';' || trim(pdcolr) || ',' || trim(pdsize) || ',') > 0);
