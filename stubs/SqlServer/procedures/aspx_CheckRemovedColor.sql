-- params: @pnboard int, @pccolr char(2)
-- "Y" when the colour is among the board's saved colours (in use, so it stays); no row otherwise.
select 'Y' as "used:char(1)" from mfstdc where sciden = @pnboard and sccolr = @pccolr;
