-- params: @pnstyl int, @pcgend char(5), @pccomp char(5), @pccons char(5), @pcneck char(5), @pcslee char(5), @pcfit char(5), @pcdeta char(5), @pcfini char(5), @pcsubc char(5), @pctobm char(5), @pcgram char(5), @pcspft varchar(100)
-- The English description (language 3) of PDSTYL/<id>: the descriptions of the property ids
-- passed, in this order, then the special features.
insert or ignore into mfdesc (dsclas, dsokey, dslang) values ('PDSTYL', cast(@pnstyl as text), 3);
update mfdesc set dsldes = trim(ifnull((select group_concat(ppvalu, ' ') from (select p.ppvalu from (
        select 1 as n, 'GENDER' as t, @pcgend as i union all select 2, 'COMPOSE', @pccomp union all select 3, 'CONSTRUCT', @pccons
        union all select 4, 'NECKLINE', @pcneck union all select 5, 'SLEEVE', @pcslee union all select 6, 'FIT', @pcfit
        union all select 7, 'DETAIL', @pcdeta union all select 8, 'WASH', @pcfini union all select 9, 'TOPBOTTOM', @pctobm
        union all select 10, 'GARMENT', @pcgram union all select 11, 'SUBCATE', @pcsubc) k
    join mfstpp p on p.pptype = k.t and p.ppiden = k.i and p.ppname = 'DESC' order by k.n)), '') || ' ' || ifnull(@pcspft, ''))
where dsclas = 'PDSTYL' and dsokey = cast(@pnstyl as text) and dslang = 3;
