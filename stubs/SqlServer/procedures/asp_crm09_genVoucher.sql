-- params: @pnFrSeqn decimal(12,0), @pnToSeqn decimal(12,0), @pmParv money, @pmPric money, @pdExpr smalldatetime
insert into crvouc (vcseqn, vcparv, vcpric, vcexpr, vcshop)
with recursive n(x) as (select @pnFrSeqn union all select x + 1 from n where x < @pnToSeqn)
select x, @pmParv, @pmPric, @pdExpr, '' from n;
