-- params: @pcShop char(5), @pnFrSeqn decimal(12,0), @pnToSeqn decimal(12,0)
update crvouc set vcshop = @pcShop, vcisdt = strftime('%Y-%m-%d %H:%M:%f','now','localtime')
where vcseqn between @pnFrSeqn and @pnToSeqn;
