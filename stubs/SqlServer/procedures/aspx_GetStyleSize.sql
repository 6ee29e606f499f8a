-- params: @pcStyle char(11)
select szsize from mfsize where szstyl = @pcStyle order by rowid;
