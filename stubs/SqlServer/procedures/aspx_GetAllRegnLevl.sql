-- params:
-- The levels the sales reports group by, each with the level right below it (NULL at the lowest):
-- 0 the sub-shops, then each region grade in use (1 the shops, 2 their regions, ...).
with lv(g) as (select 0 union select rggrad from mfregn where rggrad > 0)
select g as "level:int", (select max(x.g) from lv x where x.g < lv.g) as "lower:int" from lv order by g;
