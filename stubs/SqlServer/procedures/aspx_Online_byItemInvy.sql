-- params: @pcRegn char(6), @pcStyl char(11)
-- On-hand and in-transit stock of an item (@pcStyl: a style code, or style and colour) by colour and
-- size (the SKU's characters 9-10 and 11-12) in a region, shop or sub-shop, with the colour's text.
with recursive sub(r) as (select @pcRegn union select rlchid from mfrelt join sub on rlpare = r)
select substr(v.ivskun, 9, 2) as iicolr, substr(v.ivskun, 11, 2) as iisize, ifnull(max(c.cledes), '') as iiclds,
    sum(v.ivonhd) as "iionhd:int", sum(v.ivintr) as "iiintr:int"
from olinvy v join mfsshp on sssshp = v.ivsshp
    left join mfstyl s on s.smcode = substr(v.ivskun, 1, 8) left join mfcolr c on c.clstyl = s.smstyl and c.clcolr = substr(v.ivskun, 9, 2)
where (ssshop in (select r from sub) or sssshp = @pcRegn) and v.ivskun like @pcStyl || '%'
group by 1, 2 order by 1, 2;
