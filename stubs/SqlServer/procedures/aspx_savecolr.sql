-- params: @pcStyl char(11), @pcColr char(2), @pcStdc char(1), @pciden int
insert into mfcolr (clstyl, clcolr, clstdc, cliden, cledes, clcdes) values (@pcStyl, @pcColr, @pcStdc, @pciden, '', '')
on conflict (clstyl, clcolr) do update set clstdc = excluded.clstdc, cliden = excluded.cliden;
