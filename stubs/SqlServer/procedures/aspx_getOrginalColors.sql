-- params: @pniden int, @pccolr char(2)
-- The original colours of a board colour in their order; a colour with none listed has its main one.
select sdstdc, sdlcol from mfstdd where sdiden = @pniden and sdcolr = @pccolr
union all
select scstdc, 0 from mfstdc where sciden = @pniden and sccolr = @pccolr
    and not exists (select 1 from mfstdd where sdiden = @pniden and sdcolr = @pccolr)
order by 2;
