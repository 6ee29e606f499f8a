-- params: @pctxnt varchar(12), @pcuser varchar(40), @pcphas varchar(10), @pnstyl int, @pcgrup char(1)
-- The user's orders of the transaction (of one phase and style when given); group Y sums them per
-- phase and style.
select aophas as Phase, aostyl as StyleID, aoshop as Shop, aocolr as Color, aosize as Size, aoqty as Qty from adordr
where aotxnt = @pctxnt and aouser = @pcuser and (ifnull(@pcphas, '') = '' or aophas = @pcphas) and (ifnull(@pnstyl, 0) = 0 or aostyl = @pnstyl) and ifnull(@pcgrup, '') <> 'Y'
union all
select aophas, aostyl, '', '', '', sum(aoqty) from adordr
where aotxnt = @pctxnt and aouser = @pcuser and (ifnull(@pcphas, '') = '' or aophas = @pcphas) and (ifnull(@pnstyl, 0) = 0 or aostyl = @pnstyl) and @pcgrup = 'Y'
group by aophas, aostyl
order by 1, 2, 3, 4, 5;
