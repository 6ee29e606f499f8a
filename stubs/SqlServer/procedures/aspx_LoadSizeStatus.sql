-- params: @pcStyle char(11), @pcSize char(2)
-- The pending status of the size, else its saved one.
select szaydt, szaymk, szayur, szapur, szapdt, szstat from mfsizt where szstyl = @pcStyle and szsize = @pcSize
union all
select szaydt, szaymk, szayur, szapur, szapdt, szstat from mfsize where szstyl = @pcStyle and szsize = @pcSize
    and not exists (select 1 from mfsizt where szstyl = @pcStyle and szsize = @pcSize);
