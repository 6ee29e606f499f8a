-- params: @pcTxnt char(12), @pcUnit char(1), @pcItem char(15), @pnItoc int, @pnMinf decimal(9,2), @pnBouf decimal(9,2)
delete from whconi where citxnt = @pcTxnt and ciitem = @pcItem;
insert into whconi (citxnt, ciunit, ciitem, ciitoc, ciminf, cibouf) values (@pcTxnt, @pcUnit, @pcItem, @pnItoc, @pnMinf, @pnBouf);
