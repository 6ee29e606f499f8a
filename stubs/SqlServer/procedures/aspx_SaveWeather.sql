-- params: @pncity int, @pddate smalldatetime, @pnMinT float, @pnMaxT float, @pnAvgT float, @pnMinH float, @pnMaxH float, @pnAvgH float, @pcwtid int
-- Enters or changes the weather of the city on that day.
insert into mfweat (wtcity, wtdate, wtmaxt, wtmint, wtavgt, wtmaxh, wtminh, wtavgh, wtwtid, wttime)
values (@pncity, date(@pddate) || ' 00:00:00.000', @pnMaxT, @pnMinT, @pnAvgT, @pnMaxH, @pnMinH, @pnAvgH, @pcwtid,
    strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'))
on conflict (wtcity, wtdate) do update set wtmaxt = excluded.wtmaxt, wtmint = excluded.wtmint,
    wtavgt = excluded.wtavgt, wtmaxh = excluded.wtmaxh, wtminh = excluded.wtminh, wtavgh = excluded.wtavgh,
    wtwtid = excluded.wtwtid, wttime = excluded.wttime;
