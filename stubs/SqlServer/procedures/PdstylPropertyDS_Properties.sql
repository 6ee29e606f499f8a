-- params: @pcType char(10)
-- The style properties of a type that are not cancelled (the type matched without regard to case).
select ppiden as ID, ppvalu as Description from mfstpp where pptype = @pcType and ppname = 'DESC' and ifnull(ppcanx, 'N') <> 'Y' order by ppiden;
