-- params: @pcId char(5), @pcType char(10)
-- Name/value rows of a style property, with its cancel flag.
select ppname, ppvalu, ifnull(ppcanx, 'N') as "canx:char(1)" from mfstpp where pptype = @pcType and ppiden = @pcId order by rowid;
