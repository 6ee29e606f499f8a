-- params: @pcRegn char(5), @pdFrDate smalldatetime, @pdToDate smalldatetime, @pnlevl int
-- Survey votes of the shops of a region: T0 per region at data level @pnlevl (as aspx_online_byshop
-- keys its rows), the average score and the vote count; T1 the whole region.
drop table if exists temp.olsh;
create temp table olsh (sshp char(6), shop char(5), brnd char(3), bits int, regn varchar(6), rate decimal(12,6));
insert into olsh
with recursive sub(r) as (select @pcRegn union select rlchid from mfrelt join sub on rlpare = r),
anc(shop, regn) as (select shshop, shshop from mfshop union select anc.shop, rlpare from mfrelt join anc on rlchid = anc.regn)
select sssshp, ssshop, ssbrnd, brbitn,
    case when @pnlevl = 0 then sssshp when @pnlevl = 1 then ssshop
        else ifnull((select a.regn from anc a join mfregn g on g.rgregn = a.regn where a.shop = ssshop and g.rggrad = @pnlevl), ssshop) end,
    ifnull((select exrate from mfexrt where exfrom = shmakt and exto = ''), 1)
from mfsshp join mfshop on shshop = ssshop join mfbrnd on brbran = ssbrnd
where ssshop in (select r from sub) and ifnull(sscanc, 'N') <> 'Y';
select m.regn as Region, avg(v.vtscor) as "Score:float", count(*) as "VoteCount:int"
from (select distinct regn, shop from olsh) m join olvote v on v.vtshop = m.shop
where substr(v.vtdate, 1, 10) between substr(@pdFrDate, 1, 10) and substr(@pdToDate, 1, 10)
group by m.regn order by m.regn;
select count(distinct vtshop) as "ShopCount:int", ifnull(avg(vtscor), 0) as "Score:float", count(*) as "VoteCount:int" from olvote
where vtshop in (select shop from olsh) and substr(vtdate, 1, 10) between substr(@pdFrDate, 1, 10) and substr(@pdToDate, 1, 10);
drop table temp.olsh;
