-- params: @pcbrnd char(3), @pnSean int, @pcCate char(2), @pcdesn char(2), @pcagnt char(5)
-- Six result sets: the styles of the brand and season (category and designer when given), the
-- fabrics of their colours, the factories of the agent's quotations, the colours' fabrics, the
-- styles' colours and the agent's costs.
drop table if exists temp.pdqs;
create temp table pdqs (iden int, code char(8));
insert into temp.pdqs select psiden, psstyl from pdstyl
where psbrnd = @pcbrnd and pssean = @pnSean and (ifnull(@pcCate, '') = '' or pscate = @pcCate) and (ifnull(@pcdesn, '') = '' or psdesn = @pcdesn);
select s.iden as Style, s.code as StyleCode, ifnull(d.dsldes, '') as "Desc:nvarchar(500)"
from temp.pdqs s left join mfdesc d on d.dsclas = 'PDSTYL' and d.dsokey = cast(s.iden as text) and d.dslang = 3 order by s.iden;
select distinct fcfabc as FabricCode, ifnull(fccont, '') as "Content:varchar(100)", ifnull(fcdesc, '') as "Detail:varchar(100)"
from mffabc join pdstfb on sffabr = fcfabc join temp.pdqs on iden = sfiden order by fcfabc;
select spsupp as SupplierCode, ifnull((select pspymt from mfspin where pssupp = spsupp order by psmakt limit 1), '') as "Payment:nvarchar(80)",
    ifnull(spenam, '') as "Description:varchar(100)", ifnull(spcnam, '') as "LocalDesc:nvarchar(100)"
from mfsupp where spsupp in (select pqsupp from pdqute join temp.pdqs on iden = pqstyl where pqagnt = @pcagnt) order by spsupp;
select sfcolr as ColorCode, code as StyleCode, iden as Style, sffabr as Fabric from pdstfb join temp.pdqs on iden = sfiden order by iden, sfcolr;
select code as psstyl, clcolr as Color, ifnull(cledes, '') as "Description:nvarchar(50)" from mfcolr join temp.pdqs on clstyl = code order by code, clcolr;
select acstyl, acsupp, acmkid, accolr, accost, accurr, acefdt from pdagct where acagnt = @pcagnt and acstyl in (select code from temp.pdqs);
drop table temp.pdqs;
