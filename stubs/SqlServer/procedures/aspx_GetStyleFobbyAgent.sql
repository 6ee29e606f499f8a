-- params: @pnstyleId int, @pcSupp char(8), @pcAgent char(5)
-- The FOB quotes of a style by a supplier (an empty agent: any agent): colour, FOB market, agent, FOB, confirmed, FOB flag.
select qfcolr, qffmkt, qfagnt, qffob, qfconf, qfisfb from mfqfob where qfstid = @pnstyleId and qfsupp = @pcSupp and (ifnull(@pcAgent, '') = '' or qfagnt = @pcAgent) order by qffmkt, qfcolr;
