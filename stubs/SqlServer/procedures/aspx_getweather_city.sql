-- params: @pccity int, @pdFrDate smalldatetime, @pdToDate smalldatetime
-- The weather of a city on each day of the range.
select w.wtdate, c.ciname, w.wtmaxt, w.wtmint, w.wtavgt, w.wtmaxh, w.wtminh, w.wtavgh, ifnull(t.wcdesc, '') as "wcdesc:nvarchar(50)"
from mfweat w join mfcity c on c.cicity = w.wtcity left join mfwcod t on t.wcwtid = w.wtwtid
where w.wtcity = @pccity and date(w.wtdate) between date(@pdFrDate) and date(@pdToDate)
order by w.wtdate;
