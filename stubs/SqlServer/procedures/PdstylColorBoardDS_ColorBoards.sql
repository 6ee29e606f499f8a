-- params: @pcbrnd char(3), @pnyear int
select cbiden as BoardID, cbbran as Brand, cbyear as Year, cbseas as Season, cbremk as Remark from mfcbrd
where cbbran = @pcbrnd and cbyear = @pnyear order by cbiden;
