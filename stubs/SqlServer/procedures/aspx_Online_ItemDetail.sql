-- params: @pcRegn char(5), @pcStyl char(13), @pdFromDate smalldatetime, @pdToDate smalldatetime, @pcMarket char(2)
-- Sales of one colour (@pcStyl: style id and colour) in the sub-shops of a region, in @pcMarket's
-- currency: T0 per sub-shop, T1 per sub-shop and size (the SKU's last 2 characters), T2 the total.
drop table if exists temp.olid;
create temp table olid (sshp char(6), size char(2), quty int, samt money, gp money);
insert into olid
with recursive sub(r) as (select @pcRegn union select rlchid from mfrelt join sub on rlpare = r)
select slsshp, substr(slskun, 11, 2), sum(slquty),
    total(slsamt) * ifnull((select exrate from mfexrt where exfrom = shmakt and exto = @pcMarket), 1),
    total(slsamt - slcost) * ifnull((select exrate from mfexrt where exfrom = shmakt and exto = @pcMarket), 1)
from olsale join mfsshp on sssshp = slsshp join mfshop on shshop = ssshop
where ssshop in (select r from sub) and slskun like @pcStyl || '%'
    and substr(sltxdt, 1, 10) between substr(@pdFromDate, 1, 10) and substr(@pdToDate, 1, 10)
group by slsshp, substr(slskun, 11, 2);
select d.sshp as susshp, c.shedes as sudesc, sum(d.quty) as "suquty:int", total(d.samt) as "suamnt:money", total(d.gp) as "sugp:money",
    case when total(d.samt) <> 0 then total(d.gp) * 100 / total(d.samt) else 0 end as "sugppc:money",
    total(d.samt) * 100 / (select total(samt) from olid) as "suampc:money",
    case when sum(d.quty) <> 0 then total(d.samt) / sum(d.quty) else 0 end as "supric:money"
from olid d join mfsshp on sssshp = d.sshp join mfshop c on c.shshop = ssshop
group by d.sshp order by d.sshp;
select sshp as tmsshp, size as tmsize, quty as "tmquty:int", samt as "tmamnt:money" from olid order by sshp, size;
select count(distinct sshp) as "shcont:int", ifnull(sum(quty), 0) as "shquty:int", total(samt) as "shamnt:money", total(gp) as "shgp:money",
    case when total(samt) <> 0 then total(gp) * 100 / total(samt) else 0 end as "shgpp:money"
from olid;
drop table temp.olid;
