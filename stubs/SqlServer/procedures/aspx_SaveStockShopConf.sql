-- params: @pcShop char(5), @CUTMINQDAY int, @MAXINVAMT int, @PODLDAY int, @PORVDAY int, @SHOPITOC int, @SHOPLEVEL varchar(50), @WHRSDEV int, @DELIVERYDAY int, @WEEKDAY1 float, @WEEKDAY2 float, @WEEKDAY3 float, @WEEKDAY4 float, @WEEKDAY5 float, @WEEKDAY6 float, @WEEKDAY7 float, @EFFMINQDAY int
-- Replaces the shop's config rows, one per key.
delete from mfshcf where cfshop = @pcShop;
insert into mfshcf (cfshop, cfkey, cfvalu) values
    (@pcShop, 'EFFMINQDAY', @EFFMINQDAY), (@pcShop, 'CUTMINQDAY', @CUTMINQDAY), (@pcShop, 'MAXINVAMT', @MAXINVAMT),
    (@pcShop, 'PODLDAY', @PODLDAY), (@pcShop, 'PORVDAY', @PORVDAY), (@pcShop, 'SHOPITOC', @SHOPITOC),
    (@pcShop, 'SHOPLEVEL', ifnull(@SHOPLEVEL, '')), (@pcShop, 'WHRSDEV', @WHRSDEV), (@pcShop, 'DELIVERYDAY', @DELIVERYDAY),
    (@pcShop, 'WEEKDAY1', @WEEKDAY1), (@pcShop, 'WEEKDAY2', @WEEKDAY2), (@pcShop, 'WEEKDAY3', @WEEKDAY3), (@pcShop, 'WEEKDAY4', @WEEKDAY4),
    (@pcShop, 'WEEKDAY5', @WEEKDAY5), (@pcShop, 'WEEKDAY6', @WEEKDAY6), (@pcShop, 'WEEKDAY7', @WEEKDAY7);
