-- params: @pdfdat smalldatetime, @pddate smalldatetime, @pctype varchar(100), @pcstate int, @shoapp char(1)
select phmakt, phordn, phsupp, phstyl, phtype, phquty, phuprc, ph2sta, ph2usr, ph2dat from puoh
where phordd between @pdfdat and @pddate and (@pctype = '' or instr(',' || @pctype || ',', ',' || rtrim(phtype) || ',') > 0) and (ph2sta = @pcstate or (@shoapp = 'Y' and ph2sta > @pcstate))
order by phmakt, phordn;
