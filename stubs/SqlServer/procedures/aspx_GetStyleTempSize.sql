-- params: @pcStyle char(11)
select szsize from mfsizt where szstyl = @pcStyle order by rowid;
