-- params: @pcregn char(5), @pcStylg varchar(200), @pdfrdt smalldatetime, @pdtodt smalldatetime
-- The PO lines of a buyer region delivering between the dates, for the @pcStylg target (as
-- aspx_Online_POInfo), with the amount ordered (quantity by FOB price). The caller keeps the brands
-- it wants.
with t(tg) as (select substr(s, length(rtrim(s, replace(s, '&', ''))) + 1) from (select ifnull(@pcStylg, '') as s))
select p.pobrnd as pdbrnd, p.pomakt as pdmakt, p.poordn as pdordn, p.postyl as pdstyl, p.pocurr as pdcurr, ifnull(p.pocolr, '') as pdcolr,
    p.posdes as pdsdes, p.poordu as pdordu, p.pouprc as pduprc, p.poquty * p.pouprc as "pdamnt:money", p.pocost as pdcost,
    p.podely as pddely, p.poordd as pdordd, p.posent as pdsent, p.poquty as pdquty
from olpord p left join olstyl e on e.osstyl = p.postyl, t
where p.poregn = @pcregn and p.poordn is not null and substr(p.podely, 1, 10) between substr(@pdfrdt, 1, 10) and substr(@pdtodt, 1, 10)
    and (t.tg = '' or (substr(t.tg, -3) = '__G' and p.postyl in (select gsstyl from mfstgs where gsgrup = substr(t.tg, 1, length(t.tg) - 3)))
    or (substr(t.tg, -3) = '__C' and e.oscate = substr(t.tg, 1, instr(t.tg, '@') - 1))
    or (substr(t.tg, -3) not in ('__G', '__C') and p.postyl || ifnull(p.pocolr, '') like t.tg || '%'))
order by p.postyl, p.poordn;
