-- params: @pnstyl int, @pccolr char(2)
-- "N" while a quotation of the style holds a line of the colour.
select case when exists (select 1 from pdqute where pqstyl = @pnstyl and instr(pqattr, '<Color>' || @pccolr || '</Color>') > 0)
    then 'N' else 'Y' end as "ok:char(1)";
