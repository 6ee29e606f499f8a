-- params: @pnYear int
select cbiden from mfcbrd where cbyear = @pnYear order by cbbran, cbiden;
