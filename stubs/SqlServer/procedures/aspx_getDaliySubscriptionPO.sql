-- params: @pdfdat smalldatetime, @pddate smalldatetime, @pnstate int, @pcuser varchar(40), @shoapp char(1)
select phmakt, phordn, phsupp, phstyl, phquty, phuprc, ph2sta, ph2usr, ph2dat from puoh
where ph2dat between @pdfdat and @pddate and (ph2sta = @pnstate or (@shoapp = 'Y' and ph2sta > @pnstate))
  and (@pcuser = '' or instr(ifnull(ph2usr, ''), rtrim(@pcuser)) > 0)
order by phmakt, phordn;
