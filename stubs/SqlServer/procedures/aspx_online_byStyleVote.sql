-- params: @pcRegn char(5), @pdFrDate smalldatetime, @pdToDate smalldatetime, @pcstylg varchar(200)
-- Survey votes per style in the region's shops, of the style group @pcstylg ("group__G"; "" all
-- styles): the average score and the vote count.
with recursive sub(r) as (select @pcRegn union select rlchid from mfrelt join sub on rlpare = r)
select vtstyl as Style, avg(vtscor) as "Scores:float", count(*) as "VoteCount:int" from olvote
where vtshop in (select r from sub) and substr(vtdate, 1, 10) between substr(@pdFrDate, 1, 10) and substr(@pdToDate, 1, 10)
    and (ifnull(@pcstylg, '') = '' or vtstyl in (select gsstyl from mfstgs where gsgrup = substr(@pcstylg, 1, length(@pcstylg) - 3)))
group by vtstyl order by vtstyl;
