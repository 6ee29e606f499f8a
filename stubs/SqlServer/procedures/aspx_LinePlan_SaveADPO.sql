-- params: @pcguid uniqueidentifier, @pddate smalldatetime, @pniden int, @pcphid char(10), @pcordn char(10)
-- Links the PO made for a line-plan style and phase to it (the PO's market).
insert into adpolk (pllpid, plstyl, plphas, plmakt, plordn) select lower(@pcguid), @pniden, @pcphid, phmakt, @pcordn from puoh where phordn = @pcordn;
