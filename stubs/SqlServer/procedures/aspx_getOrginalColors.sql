-- params: @pniden int, @pccolr char(2)
-- The original (Pantone) colour of a board colour.
select scstdc from mfstdc where sciden = @pniden and sccolr = @pccolr;
