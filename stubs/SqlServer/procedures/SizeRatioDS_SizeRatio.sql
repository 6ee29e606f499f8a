-- params: @pctxnt varchar(12), @pcuser varchar(40), @pnstyl int
select azsize as Size, azratio as Ratio from adsize where aztxnt = @pctxnt and azuser = @pcuser and azstyl = @pnstyl order by azsize;
