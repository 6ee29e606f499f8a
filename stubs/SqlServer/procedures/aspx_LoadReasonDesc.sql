-- params: @pntype int, @pnstyp int
-- The language string id of the reason of a type and sub-type.
select rsresc from evblrs where rstype = @pntype and rsstyp = @pnstyp;
