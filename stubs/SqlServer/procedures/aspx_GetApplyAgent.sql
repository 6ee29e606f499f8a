-- params: @pcagnt char(5), @pnstyl int, @pcsupp char(8)
-- Three result sets: every agent's commission and rate, the market groups each agent quotes, and
-- the agents' fixed FOB overrides for the style and factory.
select rschid, rscomi, rsexrt from pdagcm order by rschid;
select rschid, rsmkid from pdagmk order by rschid, rsmkid;
select pqagnt, pqcolr as Color, pqmkid as MarketGroupID, pqefdt as EffectiveDate, pqsfob, pqsecf as SecondFob
from pdqfob where pqstyl = @pnstyl and pqsupp = @pcsupp;
