-- params: @pcRegn char(5), @pdFrDate smalldatetime, @pdToDate smalldatetime
-- The weather of the cities of a region on each day of the range.
select w.wtdate, c.cicity, c.ciname, w.wtmaxt, w.wtmint, w.wtavgt, w.wtmaxh, w.wtminh, w.wtavgh, ifnull(t.wcdesc, '') as "wcdesc:nvarchar(50)"
from mfweat w join mfcity c on c.cicity = w.wtcity left join mfwcod t on t.wcwtid = w.wtwtid
where c.ciregn = @pcRegn and date(w.wtdate) between date(@pdFrDate) and date(@pdToDate)
order by w.wtdate, c.cisequ, c.cicity;
