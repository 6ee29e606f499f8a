-- params: @pcid char(10), @pnModu int, @pcMakt char(2), @pcDesc nvarchar(50)
insert into mfphas (phphid, phmakt, phmodu, phdesc) values (@pcid, @pcMakt, @pnModu, @pcDesc)
on conflict (phphid) do update set phmakt = excluded.phmakt, phmodu = excluded.phmodu, phdesc = excluded.phdesc;
