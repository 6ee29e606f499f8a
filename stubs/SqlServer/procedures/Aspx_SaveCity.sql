-- params: @pcCity int, @pcName varchar(40), @pcNNam nvarchar(40), @pcMakt char(2), @pcloca varchar(20), @pcprov int, @pczipc char(10), @pctreg char(10), @pcsequ int, @pccanx char(1)
insert into mfcity (cicity, ciname, cinnam, cimakt, ciloca, ciprov, cizipc, citreg, cisequ, cicanx)
values (@pcCity, @pcName, @pcNNam, @pcMakt, @pcloca, @pcprov, @pczipc, @pctreg, @pcsequ, @pccanx)
on conflict (cicity) do update set ciname = excluded.ciname, cinnam = excluded.cinnam, cimakt = excluded.cimakt,
    ciloca = excluded.ciloca, ciprov = excluded.ciprov, cizipc = excluded.cizipc, citreg = excluded.citreg,
    cisequ = excluded.cisequ, cicanx = excluded.cicanx;
