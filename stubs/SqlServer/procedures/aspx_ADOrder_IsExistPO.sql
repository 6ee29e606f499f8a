-- params: @pclpid uniqueidentifier, @pcphas varchar(10), @pnstyl int
-- "1" when the line-plan style has a PO in the phase, else "0".
select case when exists (select 1 from adpolk where pllpid = @pclpid and plphas = @pcphas and plstyl = @pnstyl) then '1' else '0' end as "exist:char(1)";
