-- params: @pdfrdt datetime, @pdtodt datetime, @pcprom char(10), @pckeyw nvarchar(100), @pctype varchar(10), @pcdesc nvarchar(100), @pcshop char(5), @pcstyl varchar(15), @pcsort varchar(10)
-- Promotions overlapping fr..to; each empty filter takes all. The keyword matches the id or the
-- description; the shop and the style must be covered by the promotion. Sorted by id ("iden") or
-- description.
select h.phiden, h.phdesc, h.phfrdt, h.phtodt from crpmhd h
where h.phfrdt <= @pdtodt and h.phtodt >= @pdfrdt
  and (ifnull(@pcprom, '') = '' or h.phiden = @pcprom)
  and (ifnull(@pckeyw, '') = '' or h.phiden like '%' || @pckeyw || '%' or h.phdesc like '%' || @pckeyw || '%')
  and (ifnull(@pcdesc, '') = '' or h.phdesc like '%' || @pcdesc || '%')
  and (ifnull(@pcshop, '') = '' or exists (select 1 from crpmdt d where d.pdiden = h.phiden and d.pdshop = @pcshop))
  and (ifnull(@pcstyl, '') = '' or exists (select 1 from crpmdt d where d.pdiden = h.phiden and d.pdstyl = @pcstyl))
order by case when @pcsort = 'iden' then h.phiden else h.phdesc end;
