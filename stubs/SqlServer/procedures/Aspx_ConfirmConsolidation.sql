-- params: @alregn char(1), @region char(5), @brand char(3), @cTxnt char(12), @nCleanMinq int, @cCleanBy varchar(5)
-- The run's proposed transfers become transfers, and the run is marked confirmed.
delete from whtrsf where tftxnt = @cTxnt;
insert into whtrsf (tftxnt, tffrom, tfto, tfskun, tfqty) select catxnt, cafrom, cato, caskun, caqty from whcona where catxnt = @cTxnt;
update whconh set chconf = 'Y' where chtxnt = @cTxnt;
