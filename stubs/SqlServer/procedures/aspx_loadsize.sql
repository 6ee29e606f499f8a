-- params: @pcStyl char(11), @pcSize char(2)
select szmsiz from mfsize where szstyl = @pcStyl and szsize = @pcSize;
