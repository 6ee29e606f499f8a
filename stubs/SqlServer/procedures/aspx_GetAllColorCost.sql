-- params: @pcstyl char(11), @pcmakt char(2)
-- The agents' costs of every colour of the style in the market's FOB groups: colour, supplier, agent, cost, currency, date.
select a.accolr, a.acsupp, a.acagnt, a.accost, a.accurr, a.acefdt from pdagct a join mfmkfb m on m.mfiden = a.acmkid
where a.acstyl = substr(@pcstyl, 1, 8) and m.mfmakt = @pcmakt order by a.accolr, a.acsupp, a.acagnt, a.acefdt;
