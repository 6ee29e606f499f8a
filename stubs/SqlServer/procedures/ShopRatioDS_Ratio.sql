-- params: @pctxnt varchar(12), @pcuser varchar(40)
select asshop as Shop, cast(asratio as real) as "Ratio:decimal(9,4)" from adshop where astxnt = @pctxnt and asuser = @pcuser order by asshop;
