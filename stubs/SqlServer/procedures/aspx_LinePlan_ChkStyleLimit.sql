-- params: @pcRegn char(5), @pnSeas int, @pnType int, @pcPhid char(10), @pnStyl int, @pnQuty int
-- "ordered/limit" of the region's plans of a season and type in a phase: the ordered quantity of the other
-- styles plus @pnQuty for style @pnStyl, and the phase's limit (0 when none is set).
select (ifnull((select sum(c.tcoqty) from lpcolr c join mflnpl l on l.lpguid = c.tcpgid
        where l.lpregn = @pcRegn and l.lpsean = @pnSeas and l.lptype = cast(@pnType as text) and c.tcphid = @pcPhid and c.tcstyl <> @pnStyl), 0) + @pnQuty)
    || '/' || ifnull((select qllimt from lpqlmt where qlregn = @pcRegn and qlsean = @pnSeas and qltype = cast(@pnType as text) and qlphid = @pcPhid), 0)
    as "limit:varchar(30)";
