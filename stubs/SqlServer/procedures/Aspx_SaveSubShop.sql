-- params: @pcShop char(5), @pcSShp char(6), @pcBrand char(3), @pnSqmt decimal(12,2), @pnRental decimal(14,2)
insert into mfsshp (sssshp, ssshop, ssbrnd, sssqur, ssrent, sscanc) values (@pcSShp, @pcShop, @pcBrand, @pnSqmt, @pnRental, 'N')
on conflict (sssshp) do update set ssshop = excluded.ssshop, ssbrnd = excluded.ssbrnd, sssqur = excluded.sssqur, ssrent = excluded.ssrent;
