-- params: @pcmakt char(2), @pcstyl char(11)
-- The key of the latest approved PO of a style in a market.
select phmakt, phordn from puoh where phmakt = @pcmakt and phstyl = @pcstyl and phstat in ('P', 'D', 'S', 'R', 'Y') order by phordd desc, phordn desc limit 1;
