-- params: @pnstyleId int, @pcSupp char(8), @pcAgent char(5)
-- The fixed FOB quotes of a style-attributes document by a supplier (an empty agent: any agent): colour, FOB market,
-- agent, FOB, confirmed and FOB flag (both the quote's fixed flag).
select pqcolr, pqmkid, pqagnt, pqsecf, pqsfob, pqsfob from pdqfob where pqstyl = @pnstyleId and pqsupp = @pcSupp and (ifnull(@pcAgent, '') = '' or pqagnt = @pcAgent) order by pqmkid, pqcolr;
