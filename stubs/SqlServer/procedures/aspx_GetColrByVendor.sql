-- params: @pcStyl char(11), @pcMakt char(2), @pcvend char(8)
-- The style's colours (its 8-character code's document) that the vendor has a FOB quote for in the market's FOB groups: colour, standard colour, board,
-- English and local texts, Pantone code (of the board colour).
select c.clcolr, ifnull(c.clstdc, '') as "clstdc:varchar(11)", c.cliden, c.cledes, c.clcdes, ifnull((select max(scrfcd) from mfstdc where sciden = c.cliden and sccolr = c.clcolr), '') as "panton:varchar(20)"
from mfcolr c where c.clstyl = @pcStyl and exists (select 1 from pdqfob q join pdstyl d on d.psiden = q.pqstyl join mfmkfb m on m.mfiden = q.pqmkid
  where d.psstyl = substr(@pcStyl, 1, 8) and q.pqsupp = @pcvend and q.pqcolr = c.clcolr and m.mfmakt = @pcMakt) order by c.clcolr;
