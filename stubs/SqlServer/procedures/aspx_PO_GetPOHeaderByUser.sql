-- params: @pcuser varchar(40)
select phmakt, phordn, phsupp, phordd, phstyl, phdesc, phquty, phuprc, phcurr, phstat from puoh where phordu = @pcuser order by phmakt, phordn;
