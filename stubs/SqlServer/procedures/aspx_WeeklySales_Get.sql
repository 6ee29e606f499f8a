-- params: @pcregn char(5), @pcmakt char(2), @pnBrnd int, @pdTodate datetime, @pcCate char(2)
-- Per style and colour sold in the region and market in the four weeks up to the date, for the
-- styles of the category under the brands whose bits are set: the quantities of week 1 (the seven
-- days ending on the date) to week 4, the total sold up to the date, the first day of week 1,
-- prices, stock in shops and warehouse, week 1's amount and cost. Best sellers first; a style
-- under two of the brands comes once for each.
drop table if exists temp.wssold;
create temp table wssold (styl char(11), colr char(2), week int, qtys int, amnt money);
insert into wssold
select wlstyl, wlcolr, cast(julianday(date(@pdTodate)) - julianday(date(wldate)) as integer) / 7 + 1, wlqtys, wlamnt
from wssale
where wlregn = @pcregn and wlmakt = @pcmakt
    and date(wldate) between date(@pdTodate, '-27 days') and date(@pdTodate);
select s.wsstyl, s.wsdesc, c.wccolr, c.wcdesc,
    sum(case when w.week = 1 then w.qtys else 0 end) as "Week1Qty:int",
    sum(case when w.week = 2 then w.qtys else 0 end) as "Week2Qty:int",
    sum(case when w.week = 3 then w.qtys else 0 end) as "Week3Qty:int",
    sum(case when w.week = 4 then w.qtys else 0 end) as "Week4Qty:int",
    (select ifnull(sum(l.wlqtys), 0) from wssale l where l.wlregn = @pcregn and l.wlmakt = @pcmakt
        and l.wlstyl = s.wsstyl and l.wlcolr = c.wccolr and date(l.wldate) <= date(@pdTodate)) as "TotalSoldQty:int",
    date(@pdTodate, '-6 days') || ' 00:00:00.000' as "DayCommencing:datetime",
    s.wsinpr, s.wscrpr,
    (select ifnull(sum(k.wkqtys), 0) from wsstck k where k.wkregn = @pcregn and k.wkstyl = s.wsstyl
        and k.wkcolr = c.wccolr and k.wktype = 'S') as "StockOH:int",
    (select ifnull(sum(k.wkqtys), 0) from wsstck k where k.wkregn = @pcregn and k.wkstyl = s.wsstyl
        and k.wkcolr = c.wccolr and k.wktype = 'W') as "StockWH:int",
    sum(case when w.week = 1 then w.amnt else 0 end) as "W1Amount:money",
    s.wscost,
    rtrim(s.wsstyl) || c.wccolr as "StyleCol:nvarchar"
from wssold w
    join wscolr c on c.wcstyl = w.styl and c.wccolr = w.colr
    join wsstyl s on s.wsstyl = w.styl
    join mfbrnd b on b.brbran = s.wsbran
where s.wscate = @pcCate and (b.brbitn & @pnBrnd) <> 0
group by s.wsstyl, s.wsbran, c.wccolr
order by sum(w.qtys) desc, b.brbitn;
drop table temp.wssold;
