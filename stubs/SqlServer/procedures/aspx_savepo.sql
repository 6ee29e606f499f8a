-- params: @pcmakt char(2), @pcordn char(10), @pcstat char(1), @pcstyl char(11), @pccurr char(3), @pnexrt decimal(12,4), @pnvatx decimal(12,4), @pnuprc decimal(12,2), @pcrson nchar(100), @pcsupp char(8), @pcdesc nchar(50), @pnsprc decimal(12,2), @pcordu char(40), @pdtrdd datetime, @pnlang int, @pcnosize char(1), @pcBpod nchar(20), @pcHtds nchar(50), @pcFact nchar(20), @pcCmpt nchar(512), @pcPytr nchar(40), @pcCoun char(2), @pcYarn nchar(30), @pcPymt nchar(40), @pcSpmd nchar(40), @pcCntr nchar(30), @pcMnlb nchar(30), @pcSppt nchar(40), @pcSpfi nchar(50), @pcOtlb nchar(30), @pcLcds char(1), @pcSppf nchar(50), @pcCrlb nchar(30), @pcPtsp char(1), @pcFit nchar(30), @pcadtg nchar(30), @pcPkut nchar(40), @pcSzrt nchar(50), @pcStck nchar(30), @pcPkmt nchar(40), @pcMail nchar(1024), @pcSadd datetime, @pcRemk nvarchar(1024), @pcpuod text, @pcQuot nchar(50), @pcWHQuot char(10), @pcPhas char(10), @pcRegn char(5), @pcType char(1)
-- The lines come as "colour,size,cost,qty;" per line: the PO's lines become these, keeping received quantities.
drop table if exists temp.polines;
create temp table polines (colr text, size text, cost real, qty integer);
insert into polines (colr, size, cost, qty)
with recursive s(rest, item) as (select @pcpuod, '' union all select substr(rest, instr(rest, ';') + 1), substr(rest, 1, instr(rest, ';') - 1) from s where instr(rest, ';') > 0),
  a as (select trim(substr(item, 1, instr(item, ',') - 1)) as colr, substr(item, instr(item, ',') + 1) as r from s where item <> ''),
  b as (select colr, trim(substr(r, 1, instr(r, ',') - 1)) as size, substr(r, instr(r, ',') + 1) as r from a)
select colr, size, cast(substr(r, 1, instr(r, ',') - 1) as real), cast(substr(r, instr(r, ',') + 1) as integer) from b;
delete from puod where pdmakt = @pcmakt and pdordn = @pcordn and not exists (select 1 from polines where colr = pdcolr and size = pdsize);
update puod set pdstyl = @pcstyl, pdoqty = (select qty from polines where colr = pdcolr and size = pdsize), pdcost = (select cost from polines where colr = pdcolr and size = pdsize)
where pdmakt = @pcmakt and pdordn = @pcordn;
insert into puod (pdmakt, pdordn, pdstyl, pdcolr, pdsize, pdoqty, pdrqty, pdcomp, pdcost)
select @pcmakt, @pcordn, @pcstyl, colr, size, qty, 0, '', cost from polines where not exists (select 1 from puod where pdmakt = @pcmakt and pdordn = @pcordn and pdcolr = colr and pdsize = size);
update puoh set phstat = @pcstat, phstyl = @pcstyl, phcurr = @pccurr, phexrt = @pnexrt, phvatx = @pnvatx, phuprc = @pnuprc, phrson = @pcrson, phsupp = @pcsupp, phdesc = @pcdesc,
    phsprc = @pnsprc, phordu = @pcordu, phtrdd = @pdtrdd, phlang = @pnlang, phnosz = @pcnosize, phquot = @pcQuot, phwquo = @pcWHQuot, phphas = @pcPhas, phregn = @pcRegn,
    phtype = @pcType, phquty = (select ifnull(sum(qty), 0) from polines), phcomd = strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime')
where phmakt = @pcmakt and phordn = @pcordn;
insert or replace into puox values (@pcmakt, @pcordn, @pcBpod, @pcHtds, @pcFact, @pcCmpt, @pcPytr, @pcCoun, @pcYarn, @pcPymt, @pcSpmd, @pcCntr, @pcMnlb, @pcSppt, @pcSpfi,
    @pcOtlb, @pcLcds, @pcSppf, @pcCrlb, @pcPtsp, @pcFit, @pcadtg, @pcPkut, @pcSzrt, @pcStck, @pcPkmt, @pcMail, @pcSadd, @pcRemk);
drop table polines;
