-- params: @style char(11), @color char(2), @supplier char(8), @market char(2)
-- The latest FOB of the style's colour by the supplier in the market's FOB groups (no row: none).
select cast(q.pqsecf as decimal) as "fob:decimal(12,4)" from pdqfob q join pdstyl d on d.psiden = q.pqstyl join mfmkfb m on m.mfiden = q.pqmkid
where d.psstyl = substr(@style, 1, 8) and q.pqcolr = @color and q.pqsupp = @supplier and m.mfmakt = @market order by q.pqefdt desc limit 1;
