-- params: @pcStyl char(11), @pcSize char(2)
select szmsiz from mfsizt where szstyl = @pcStyl and szsize = @pcSize;
