-- params: @pnstyl int
-- The quotations of a style-attributes document: style code, factory, quotation (xml), agent.
select pqcode, pqsupp, pqattr, pqagnt from pdqute where pqstyl = @pnstyl order by pqsupp, pqagnt;
