-- params: @pcregn char(5), @pcbrnd char(3), @pcdate smalldatetime
-- The budgets of a region and brand in the year of the date: region, category, month, amount.
select bgregn, bgcate, bgdate, bgbugt from pobudg
where bgregn = @pcregn and bgbran = @pcbrnd and substr(bgdate, 1, 4) = substr(@pcdate, 1, 4) order by bgdate, bgcate;
