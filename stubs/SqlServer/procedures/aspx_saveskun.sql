-- params: @pcSkun char(15), @pcStyl char(11), @pcColr char(2), @pcSize char(2)
insert into mfskun (skskun, skstyl, skcolr, sksize) values (@pcSkun, @pcStyl, @pcColr, @pcSize)
on conflict (skskun) do update set skstyl = excluded.skstyl, skcolr = excluded.skcolr, sksize = excluded.sksize;
