-- params: @pcstyl char(11), @pcmakt char(2)
-- The FOB quotes of every colour of the style in the market's FOB groups: colour, supplier, agent, FOB, date.
select q.pqcolr, q.pqsupp, q.pqagnt, q.pqsecf, q.pqefdt from pdqfob q join pdstyl d on d.psiden = q.pqstyl join mfmkfb m on m.mfiden = q.pqmkid
where d.psstyl = substr(@pcstyl, 1, 8) and m.mfmakt = @pcmakt order by q.pqcolr, q.pqsupp, q.pqagnt, q.pqefdt;
