-- params: @pniden int, @pccolr char(2)
select sdstdc from mfstdd where sdiden = @pniden and sdcolr = @pccolr order by sdlcol;
