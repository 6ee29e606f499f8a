-- params: @chiden char(10), @frdate datetime, @todate datetime
-- One request by id, or (no id) the requests dated fr..to.
select chiden, chdate, chdept, chuser, chtext, chproc, chsrch from crcnth
where (@chiden is not null and chiden = @chiden) or (@chiden is null and chdate between @frdate and @todate)
order by chdate, chiden;
