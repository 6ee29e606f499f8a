-- params: @pciden int
select sccolr from mfstdc where sciden = @pciden order by sccrow, sccolr;
