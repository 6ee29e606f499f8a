-- params: @pctxnt varchar(12), @pcuser varchar(40), @pnstyl int
select accolr as Color, acratio as Ratio from adcolr where actxnt = @pctxnt and acuser = @pcuser and acstyl = @pnstyl order by accolr;
