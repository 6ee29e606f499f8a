-- params: @pnstyl int, @pcsupp char(8), @pcagnt char(5)
-- The quotations of the style and factory by the agent's child agents.
select pqcode, pqsupp, pqattr, pqagnt from pdqute join mfagrl on archid = pqagnt
where pqstyl = @pnstyl and pqsupp = @pcsupp and arpare = @pcagnt order by pqagnt;
