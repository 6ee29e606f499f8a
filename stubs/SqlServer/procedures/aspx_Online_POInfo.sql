-- params: @pcregn char(5), @pcStylg varchar(200)
-- The PO lines of a buyer region for the @pcStylg target (a style or colour code, "group__G" or
-- "cate@brandBits__C"): brand, market, PO, style, buyer, supplier, confirmed "Y", currency, style
-- text, cost, FOB price, delivery and order dates, quantities ordered and sent, status 0/1/2.
-- The caller keeps the brands it wants.
with t(tg) as (select substr(s, length(rtrim(s, replace(s, '&', ''))) + 1) from (select ifnull(@pcStylg, '') as s))
select p.pobrnd as pdbrnd, p.pomakt as pdmakt, p.poordn as pdordn, p.postyl as pdstyl, p.poordu as pdordu, p.posupp as pdsupp,
    p.posdes as pdsdes, ifnull(p.poiscm, 'N') as pdiscm, p.pocurr as pdcurr, ifnull(e.osdesc, '') as pddesc, p.pocost as pdcost,
    p.pouprc as pduprc, p.podely as pddely, p.poordd as pdordd, p.poquty as pdquty, p.posent as pdsent, p.postat as pdstat
from olpord p left join olstyl e on e.osstyl = p.postyl, t
where p.poregn = @pcregn and p.poordn is not null
    and (t.tg = '' or (substr(t.tg, -3) = '__G' and p.postyl in (select gsstyl from mfstgs where gsgrup = substr(t.tg, 1, length(t.tg) - 3)))
    or (substr(t.tg, -3) = '__C' and e.oscate = substr(t.tg, 1, instr(t.tg, '@') - 1))
    or (substr(t.tg, -3) not in ('__G', '__C') and p.postyl || ifnull(p.pocolr, '') like t.tg || '%'))
order by p.postyl, p.poordn;
