-- params: @pcregn char(5), @pcStylg varchar(200), @pdfrdt smalldatetime, @pdtodt smalldatetime
-- The PO lines of a buyer region delivering between the dates, for the @pcStylg target (as
-- aspx_Online_POInfo), by brand, category and month of delivery (pdmoth yyyymm): quantities
-- ordered and sent, amount ordered, and the category's budget of that month (pobudg).
with t(tg) as (select substr(s, length(rtrim(s, replace(s, '&', ''))) + 1) from (select ifnull(@pcStylg, '') as s)),
l(brnd, cate, month, curr, quty, sent, amnt) as (
    select p.pobrnd, e.oscate, substr(p.podely, 1, 7), p.pocurr, p.poquty, p.posent, p.poquty * p.pouprc
    from olpord p join olstyl e on e.osstyl = p.postyl, t
    where p.poregn = @pcregn and p.poordn is not null and substr(p.podely, 1, 10) between substr(@pdfrdt, 1, 10) and substr(@pdtodt, 1, 10)
        and (t.tg = '' or (substr(t.tg, -3) = '__G' and p.postyl in (select gsstyl from mfstgs where gsgrup = substr(t.tg, 1, length(t.tg) - 3)))
        or (substr(t.tg, -3) = '__C' and e.oscate = substr(t.tg, 1, instr(t.tg, '@') - 1))
        or (substr(t.tg, -3) not in ('__G', '__C') and p.postyl || ifnull(p.pocolr, '') like t.tg || '%')))
select brnd as pdbrnd, cate as pdcate, @pcregn as "pdregn:char(5)", max(curr) as pdcurr, cast(replace(month, '-', '') as int) as "pdmoth:int",
    sum(quty) as "pdquty:int", sum(sent) as "pdsent:int", total(amnt) as "pdamnt:money",
    ifnull((select total(bgbugt) from pobudg where bgbran = brnd and bgregn = @pcregn and bgcate = cate and substr(bgdate, 1, 7) = month), 0) as "pdcbud:money"
from l group by brnd, cate, month order by month, cate;
