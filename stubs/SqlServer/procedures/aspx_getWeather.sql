-- params: @pnCityID int, @pdFrDate smalldatetime, @pdToDate smalldatetime
-- The weather of the city on each day of the range, the latest day last.
select w.wtcity, w.wtdate, c.ciname, w.wtmaxt, w.wtmint, w.wtavgt, w.wtmaxh, w.wtminh, w.wtavgh, w.wtwtid,
    ifnull(t.wcdesc, '') as "wcdesc:nvarchar", w.wttime
from mfweat w join mfcity c on c.cicity = w.wtcity left join mfwcod t on t.wcwtid = w.wtwtid
where w.wtcity = @pnCityID and date(w.wtdate) between date(@pdFrDate) and date(@pdToDate)
order by w.wtdate;
