-- params: @pcmakt char(2), @pctxnt varchar(12), @pcuser varchar(40)
-- The market's open shops, those the user orders for in the transaction marked.
select s.shshop as Shop, s.shldes as ShopName,
    case when exists (select 1 from adshop a where a.astxnt = @pctxnt and a.asuser = @pcuser and a.asshop = s.shshop) then 1 else 0 end as "Selected:bit"
from mfshop s where s.shmakt = @pcmakt and ifnull(s.shcanc, '') <> 'Y' order by s.shshop;
