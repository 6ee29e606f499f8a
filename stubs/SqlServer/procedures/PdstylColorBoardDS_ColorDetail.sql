-- params: @pcbrnd char(3), @pnyear int
select sciden as BoardID, sccolr as Color, scstdc as Pantone, scdesc as Description from mfstdc join mfcbrd on cbiden = sciden
where cbbran = @pcbrnd and cbyear = @pnyear order by sciden, sccolr;
