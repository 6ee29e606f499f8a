-- params: @pcType char(3), @pnPara int
-- Cards of a card type (the card number's prefix) whose balance is above @pnPara, highest first.
select bncard as Card, cudisp as Name, wcshop as Shop, bnbaln as Balance
from crbaln join crcard on wccard = bncard left join crctcd on ctcard = bncard left join crcust on cucust = ctcust
where bncard like ifnull(@pcType, '') || '%' and bnbaln > @pnPara order by bnbaln desc, bncard;
