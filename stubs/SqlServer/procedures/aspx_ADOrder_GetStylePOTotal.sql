-- params: @pclpid uniqueidentifier, @pcphas varchar(10), @pnstyl int
-- The ordered quantity of the POs of the line-plan style and phase.
select ifnull(sum(d.pdoqty), 0) as "total:int" from adpolk l join puod d on d.pdmakt = l.plmakt and d.pdordn = l.plordn
where l.pllpid = @pclpid and l.plphas = @pcphas and l.plstyl = @pnstyl;
