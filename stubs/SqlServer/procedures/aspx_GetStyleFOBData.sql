-- params: @pnstyl int
-- The fixed FOB prices of the style by agent, factory, colour, market group and date.
select pqagnt, pqsupp, pqcolr, pqmkid, pqefdt, pqsfob, pqsecf from pdqfob where pqstyl = @pnstyl order by pqagnt, pqsupp, pqcolr, pqmkid, pqefdt;
