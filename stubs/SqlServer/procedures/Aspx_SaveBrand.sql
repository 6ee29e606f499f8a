-- params: @pcBran char(3), @pnShop char(1), @pnBitn int, @pcStyl char(2)
insert into mfbrnd (brbran, brshop, brbitn, brstyl) values (@pcBran, @pnShop, @pnBitn, @pcStyl)
on conflict (brbran) do update set brshop = excluded.brshop, brbitn = excluded.brbitn, brstyl = excluded.brstyl;
