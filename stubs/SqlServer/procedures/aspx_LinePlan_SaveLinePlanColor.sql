-- params: @season int, @style int, @detail int, @type int
-- Saves a style's colour detail in the plans of a season and type: the page lays the cache table out as
-- LinePlanReportDS's ColorDetail, its columns in order (StyleID, ColorCode, PhaseID, FromDate, ToDate,
-- Week, OrderQty, ReceiveQty, ImageID, Index); each plan colour of the style with that colour and phase
-- takes the from-date, weeks and index.
update lpcolr set
    tcfrdt = (select strftime('%Y-%m-%d %H:%M:%f', cdcl04) from sycacd where cdiden = @detail and cdnstr = lpcolr.tccolr and cdcl03 = lpcolr.tcphid),
    tcweek = (select cast(cdcl06 as integer) from sycacd where cdiden = @detail and cdnstr = lpcolr.tccolr and cdcl03 = lpcolr.tcphid),
    tcindx = (select cast(cdcl10 as integer) from sycacd where cdiden = @detail and cdnstr = lpcolr.tccolr and cdcl03 = lpcolr.tcphid)
where tcstyl = @style and tcpgid in (select lpguid from mflnpl where lpsean = @season and lptype = cast(@type as text))
    and exists (select 1 from sycacd where cdiden = @detail and cdnstr = lpcolr.tccolr and cdcl03 = lpcolr.tcphid);
