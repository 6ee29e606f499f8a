-- params: @pdFdat smalldatetime, @pdTdat smalldatetime
-- The cards whose birthday was changed within the dates: holder, new birthday, day, user, approved.
select bccard as tgcard, ifnull(cudisp, '') as "tgname:nvarchar(80)", bcbdat as tgbdat, bcdate as tgdate, bcuser as tgnuse,
    ifnull(usname, '') as "tguser:nvarchar(50)", bcconf as tgconf
from evbdch left join crctcd on ctcard = bccard left join crcust on cucust = ctcust left join syuser on ususer = bcuser
where substr(bcdate, 1, 10) between substr(@pdFdat, 1, 10) and substr(@pdTdat, 1, 10)
order by bcdate, bccard
