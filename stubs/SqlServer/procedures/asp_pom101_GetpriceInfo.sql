-- params: @pcmakt char(2), @pcpo char(10), @pnpric money
-- 0: the price may change; 1: no such PO; 2: the PO's price is no longer the one the page read; 3: the PO is closed or finished.
select case when phordn is null then 1 when phuprc <> @pnpric then 2 when phstat in ('C', 'Y') then 3 else 0 end as "code:smallint"
from (select 1) left join puoh on phmakt = @pcmakt and phordn = @pcpo;
