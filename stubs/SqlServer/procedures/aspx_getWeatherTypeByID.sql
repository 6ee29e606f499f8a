-- params: @pnwtid int
select wcwtid, wcdesc from mfwcod where wcwtid = @pnwtid;
