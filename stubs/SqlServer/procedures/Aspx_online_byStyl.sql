-- params: @pcRegn char(5), @pdFromDate smalldatetime, @pdToDate smalldatetime, @pcMarket char(2), @pnType smallint, @pcStylg varchar(200), @pcPOInfo char(1), @pcdetail varchar(10), @pnBandBit int, @pcfilter varchar(10), @pcfilterstr varchar(20)
-- Top styles of a region (@pcdetail "bystyl"; "bybrand", "bycate": brands, categories), ranked by
-- sales amount in @pcMarket's currency, of the brands @pnBandBit (bits; 0 all), within @pcfilter
-- "bybrand"/"bycate" @pcfilterstr, and the sales lines @pcStylg admits (as aspx_online_byshop):
-- @pnType 1 the items sold, 2 those in stock, 3 both. RS0 the items (42 columns, read by ordinal),
-- RS1 the rank buckets Top20, Top50, Total, RS2-RS6 per design, style type, gender, top/bottom,
-- garment, RS7 the sales of the style group (@pcStylg "group__G"; else of all). PO quantities of
-- the region when @pcPOInfo is "Y".
drop table if exists temp.olsh;
create temp table olsh (sshp char(6), shop char(5), brnd char(3), bits int, regn varchar(6), rate decimal(12,6));
insert into olsh
with recursive sub(r) as (select @pcRegn union select rlchid from mfrelt join sub on rlpare = r),
anc(shop, regn) as (select shshop, shshop from mfshop union select anc.shop, rlpare from mfrelt join anc on rlchid = anc.regn)
select sssshp, ssshop, ssbrnd, brbitn,
    case when 1 = 0 then sssshp when 1 = 1 then ssshop
        else ifnull((select a.regn from anc a join mfregn g on g.rgregn = a.regn where a.shop = ssshop and g.rggrad = 1), ssshop) end,
    ifnull((select exrate from mfexrt where exfrom = shmakt and exto = @pcMarket), 1)
from mfsshp join mfshop on shshop = ssshop join mfbrnd on brbran = ssbrnd
where ssshop in (select r from sub) and ifnull(sscanc, 'N') <> 'Y';
drop table if exists temp.olsl;
create temp table olsl (sshp char(6), txdt datetime, styl char(8), quty int, samt money, eamt money, cost money, invo varchar(20), card varchar(20), nwws char(1), onhd int, intr int);
insert into olsl
with q(s, tg) as (select s, substr(s, length(rtrim(s, replace(s, '&', ''))) + 1) from (select ifnull(@pcStylg, '') as s)),
q1(tg, a) as (select tg, case when instr(s, '&') > 0 then substr(s, 1, instr(s, '&') - 1) else '' end from q),
q2(tg, a, b) as (select tg, a, substr(a, instr(a || '@', '@') + 1) from q1),
p(tg, bits, year, seas) as (select tg, cast(substr(a, 1, instr(a || '@', '@') - 1) as int), substr(b, 1, instr(b || '@', '@') - 1),
    substr(substr(b, instr(b || '@', '@') + 1), 1, instr(substr(b, instr(b || '@', '@') + 1) || '@', '@') - 1) from q2)
select x.sshp, x.txdt, x.styl, x.quty, x.samt * h.rate, x.eamt * h.rate, x.cost * h.rate, x.invo, x.card, x.nwws, x.onhd, x.intr
from (select slsshp as sshp, sltxdt as txdt, slstyl as styl, slskun as skun, slquty as quty, slsamt as samt, sleamt as eamt, slcost as cost,
        slinvo as invo, ifnull(slcard, '') as card, ifnull(slnwws, 'N') as nwws, 0 as onhd, 0 as intr
        from olsale where substr(sltxdt, 1, 10) between min(substr(@pdFromDate, 1, 10), date(@pdToDate, '-6 days')) and substr(@pdToDate, 1, 10)
    union all select ivsshp, null, ivstyl, ivstyl, 0, 0, 0, 0, '', '', 'N', ivonhd, ivintr from olinvy) x
join olsh h on h.sshp = x.sshp left join olstyl e on e.osstyl = x.styl, p
where (p.bits = 0 or (h.bits & p.bits) <> 0)
and (p.year = '' or e.osyear = cast(p.year as int))
and (p.seas = '' or e.osseas = p.seas)
and (p.tg = ''
    or (substr(p.tg, -3) = '__G' and x.styl in (select gsstyl from mfstgs where gsgrup = substr(p.tg, 1, length(p.tg) - 3)))
    or (substr(p.tg, -3) = '__C' and e.oscate = substr(p.tg, 1, instr(p.tg, '@') - 1)
        and (h.bits & cast(substr(p.tg, instr(p.tg, '@') + 1, length(p.tg) - instr(p.tg, '@') - 3) as int)) <> 0)
    or (substr(p.tg, -3) not in ('__G', '__C') and x.skun like p.tg || '%'));
drop table if exists temp.olst;
create temp table olst (item varchar(20), brnd char(3), bits int, cate char(2), descr nvarchar(100), stype char(1), dsgn char(2), gend char(1), tpbt char(1), garm char(2),
    recv datetime, qty int, amt money, cost money, gp money, eamt money, onhd int, intr int, l7 int, wqty int, wamt money, wgp money, weamt money, pou int, poc int);
insert into olst
select case @pcdetail when 'bybrand' then h.brnd when 'bycate' then ifnull(e.oscate, '') else l.styl end,
    max(h.brnd), max(h.bits), ifnull(max(e.oscate), ''),
    case @pcdetail when 'bybrand' then max(h.brnd) when 'bycate' then ifnull(max(e.oscate), '') else ifnull(max(e.osdesc), '') end,
    case when @pcdetail in ('bybrand', 'bycate') then '' else ifnull(max(e.ostype), '') end,
    case when @pcdetail in ('bybrand', 'bycate') then '' else ifnull(max(e.osdsgn), '') end,
    case when @pcdetail in ('bybrand', 'bycate') then '' else ifnull(max(e.osgend), '') end,
    case when @pcdetail in ('bybrand', 'bycate') then '' else ifnull(max(e.ostpbt), '') end,
    case when @pcdetail in ('bybrand', 'bycate') then '' else ifnull(max(e.osgarm), '') end,
    ifnull(min(e.osrecv), '1900-01-01 00:00:00.000'),
    ifnull(sum(case when substr(l.txdt, 1, 10) >= substr(@pdFromDate, 1, 10) then l.quty end), 0),
    total(case when substr(l.txdt, 1, 10) >= substr(@pdFromDate, 1, 10) then l.samt end),
    total(case when substr(l.txdt, 1, 10) >= substr(@pdFromDate, 1, 10) then l.cost end),
    total(case when substr(l.txdt, 1, 10) >= substr(@pdFromDate, 1, 10) then l.samt - l.cost end),
    total(case when substr(l.txdt, 1, 10) >= substr(@pdFromDate, 1, 10) then l.eamt end),
    ifnull(sum(l.onhd), 0), ifnull(sum(l.intr), 0),
    ifnull(sum(case when substr(l.txdt, 1, 10) >= date(@pdToDate, '-6 days') then l.quty end), 0),
    ifnull(sum(case when l.card <> '' and substr(l.txdt, 1, 10) >= substr(@pdFromDate, 1, 10) then l.quty end), 0),
    total(case when l.card <> '' and substr(l.txdt, 1, 10) >= substr(@pdFromDate, 1, 10) then l.samt end),
    total(case when l.card <> '' and substr(l.txdt, 1, 10) >= substr(@pdFromDate, 1, 10) then l.samt - l.cost end),
    total(case when l.card <> '' and substr(l.txdt, 1, 10) >= substr(@pdFromDate, 1, 10) then l.eamt end), 0, 0
from olsl l join olsh h on h.sshp = l.sshp left join olstyl e on e.osstyl = l.styl
where (ifnull(@pnBandBit, 0) = 0 or (h.bits & @pnBandBit) <> 0)
    and (ifnull(@pcfilter, '') = '' or (@pcfilter = 'bybrand' and h.brnd = @pcfilterstr) or (@pcfilter = 'bycate' and e.oscate = @pcfilterstr))
group by 1;
update olst set pou = (select ifnull(sum(case when posent < poquty then poquty - posent end), 0) from olpord
        where poregn = @pcRegn and case @pcdetail when 'bybrand' then (select osbrnd from olstyl where osstyl = postyl) when 'bycate' then (select oscate from olstyl where osstyl = postyl) else postyl end = item),
    poc = (select ifnull(sum(posent), 0) from olpord
        where poregn = @pcRegn and case @pcdetail when 'bybrand' then (select osbrnd from olstyl where osstyl = postyl) when 'bycate' then (select oscate from olstyl where osstyl = postyl) else postyl end = item)
where @pcPOInfo = 'Y';
delete from olst where not ((@pnType in (1, 3) and (qty <> 0 or amt <> 0)) or (@pnType in (2, 3) and (onhd <> 0 or intr <> 0)));
drop table if exists temp.olsg;
create temp table olsg (sg money);
insert into olsg select total(amt) from olst;
drop table if exists temp.olrk;
create temp table olrk (item varchar(20), rank int);
insert into olrk select item, row_number() over (order by amt desc, qty desc, item) from olst;
select r.rank as "rank:int", s.item as StyleCode, s.bits as "BrandBit:int", s.brnd as Brand, s.item as "key:varchar(20)", s.descr as StyleDesc, s.cate as Category,
    s.qty as "Qty:int", s.amt as "Amount:money", ifnull(round(s.amt / nullif(s.qty, 0), 2), 0) as "Price:money", s.cost as "Cost:money", s.gp as "GP:money",
    ifnull(round(s.gp * 100.0 / nullif(s.amt, 0), 2), 0) as "GPPercent:decimal(12,2)",
    ifnull(round(s.amt * 100.0 / nullif((select total(amt) from olst), 0), 2), 0) as "SalesPortion:decimal(12,2)", s.eamt as "AmountET:money",
    s.onhd as "Onhand:int", s.intr as "Transit:int", '' as c17, '' as c18, s.l7 as "Last7DaysSalesQty:int",
    ifnull(round(s.qty * 100.0 / nullif((select total(qty) from olst), 0), 2), 0) as "QtyPercent:decimal(12,2)",
    ifnull(round(s.onhd * 100.0 / nullif((select total(onhd) from olst), 0), 2), 0) as "OnhandPercent:decimal(12,2)", '' as c22,
    s.stype as StyleType, s.dsgn as DesignBy, s.wqty as "WWSQty:int", s.wamt as "WWSAmount:money", '' as c27, s.wgp as "WWSGP:money", s.weamt as "WWSAmountET:money",
    '' as c30, '' as c31, s.pou as "POUnCompleteQty:int", s.poc as "POCompleteQty:int",
    s.gend as GenderID, ifnull((select dssdes from mfdesc where dsclas = 'GENDER' and dsokey = s.gend and dslang = 3), s.gend) as GenderDesc,
    s.tpbt as TopBottomID, ifnull((select dssdes from mfdesc where dsclas = 'TOPBOTTOM' and dsokey = s.tpbt and dslang = 3), s.tpbt) as TopBottomDesc,
    s.garm as GarmentID, ifnull((select dssdes from mfdesc where dsclas = 'GARMENT' and dsokey = s.garm and dslang = 3), s.garm) as GarmentDesc,
    s.recv as "ReceiveDate:datetime",
    ifnull(round(s.amt * 100.0 / nullif((select sg from olsg), 0), 2), 0) as "SalesSGPortion:decimal(12,2)"
from olst s join olrk r on r.item = s.item order by r.rank;
select 'Top20' as "key:varchar(20)", 'Top 20' as "description:nvarchar(100)", ifnull(sum(qty), 0) as "qty:int",
    ifnull(round(total(qty) * 100.0 / nullif((select total(qty) from olst), 0), 2), 0) as "qtyportion:decimal(12,2)",
    total(amt) as "amount:money", ifnull(round(total(amt) * 100.0 / nullif((select total(amt) from olst), 0), 2), 0) as "amountportion:decimal(12,2)",
    total(eamt) as "amountet:money", total(gp) as "gp:money", ifnull(round(total(gp) * 100.0 / nullif((select total(gp) from olst), 0), 2), 0) as "gpportion:decimal(12,2)",
    ifnull(sum(onhd), 0) as "onhand:int", ifnull(sum(intr), 0) as "transit:int", ifnull(sum(l7), 0) as "last7:int", '' as unread,
    ifnull(sum(wqty), 0) as "wwsqty:int", total(wamt) as "wwsamount:money", total(wgp) as "wwsgp:money", total(weamt) as "wwsamountet:money",
    ifnull(sum(pou), 0) as "pouncomplete:int", ifnull(sum(poc), 0) as "pocomplete:int",
    ifnull(round(total(amt) * 100.0 / nullif((select sg from olsg), 0), 2), 0) as "amountsgportion:decimal(12,2)"
from olst where item in (select item from olrk where rank <= 20) having count(*) > 0
union all
select 'Top50' as "key:varchar(20)", 'Top 50' as "description:nvarchar(100)", ifnull(sum(qty), 0) as "qty:int",
    ifnull(round(total(qty) * 100.0 / nullif((select total(qty) from olst), 0), 2), 0) as "qtyportion:decimal(12,2)",
    total(amt) as "amount:money", ifnull(round(total(amt) * 100.0 / nullif((select total(amt) from olst), 0), 2), 0) as "amountportion:decimal(12,2)",
    total(eamt) as "amountet:money", total(gp) as "gp:money", ifnull(round(total(gp) * 100.0 / nullif((select total(gp) from olst), 0), 2), 0) as "gpportion:decimal(12,2)",
    ifnull(sum(onhd), 0) as "onhand:int", ifnull(sum(intr), 0) as "transit:int", ifnull(sum(l7), 0) as "last7:int", '' as unread,
    ifnull(sum(wqty), 0) as "wwsqty:int", total(wamt) as "wwsamount:money", total(wgp) as "wwsgp:money", total(weamt) as "wwsamountet:money",
    ifnull(sum(pou), 0) as "pouncomplete:int", ifnull(sum(poc), 0) as "pocomplete:int",
    ifnull(round(total(amt) * 100.0 / nullif((select sg from olsg), 0), 2), 0) as "amountsgportion:decimal(12,2)"
from olst where item in (select item from olrk where rank <= 50) having count(*) > 0
union all
select 'Total' as "key:varchar(20)", 'Total' as "description:nvarchar(100)", ifnull(sum(qty), 0) as "qty:int",
    ifnull(round(total(qty) * 100.0 / nullif((select total(qty) from olst), 0), 2), 0) as "qtyportion:decimal(12,2)",
    total(amt) as "amount:money", ifnull(round(total(amt) * 100.0 / nullif((select total(amt) from olst), 0), 2), 0) as "amountportion:decimal(12,2)",
    total(eamt) as "amountet:money", total(gp) as "gp:money", ifnull(round(total(gp) * 100.0 / nullif((select total(gp) from olst), 0), 2), 0) as "gpportion:decimal(12,2)",
    ifnull(sum(onhd), 0) as "onhand:int", ifnull(sum(intr), 0) as "transit:int", ifnull(sum(l7), 0) as "last7:int", '' as unread,
    ifnull(sum(wqty), 0) as "wwsqty:int", total(wamt) as "wwsamount:money", total(wgp) as "wwsgp:money", total(weamt) as "wwsamountet:money",
    ifnull(sum(pou), 0) as "pouncomplete:int", ifnull(sum(poc), 0) as "pocomplete:int",
    ifnull(round(total(amt) * 100.0 / nullif((select sg from olsg), 0), 2), 0) as "amountsgportion:decimal(12,2)"
from olst having count(*) > 0;
select dsgn as "key:varchar(20)", dsgn as "description:nvarchar(100)", ifnull(sum(qty), 0) as "qty:int",
    ifnull(round(total(qty) * 100.0 / nullif((select total(qty) from olst), 0), 2), 0) as "qtyportion:decimal(12,2)",
    total(amt) as "amount:money", ifnull(round(total(amt) * 100.0 / nullif((select total(amt) from olst), 0), 2), 0) as "amountportion:decimal(12,2)",
    total(eamt) as "amountet:money", total(gp) as "gp:money", ifnull(round(total(gp) * 100.0 / nullif((select total(gp) from olst), 0), 2), 0) as "gpportion:decimal(12,2)",
    ifnull(sum(onhd), 0) as "onhand:int", ifnull(sum(intr), 0) as "transit:int", ifnull(sum(l7), 0) as "last7:int", '' as unread,
    ifnull(sum(wqty), 0) as "wwsqty:int", total(wamt) as "wwsamount:money", total(wgp) as "wwsgp:money", total(weamt) as "wwsamountet:money",
    ifnull(sum(pou), 0) as "pouncomplete:int", ifnull(sum(poc), 0) as "pocomplete:int",
    ifnull(round(total(amt) * 100.0 / nullif((select sg from olsg), 0), 2), 0) as "amountsgportion:decimal(12,2)"
from olst group by dsgn;
select stype as "key:varchar(20)", stype as "description:nvarchar(100)", ifnull(sum(qty), 0) as "qty:int",
    ifnull(round(total(qty) * 100.0 / nullif((select total(qty) from olst), 0), 2), 0) as "qtyportion:decimal(12,2)",
    total(amt) as "amount:money", ifnull(round(total(amt) * 100.0 / nullif((select total(amt) from olst), 0), 2), 0) as "amountportion:decimal(12,2)",
    total(eamt) as "amountet:money", total(gp) as "gp:money", ifnull(round(total(gp) * 100.0 / nullif((select total(gp) from olst), 0), 2), 0) as "gpportion:decimal(12,2)",
    ifnull(sum(onhd), 0) as "onhand:int", ifnull(sum(intr), 0) as "transit:int", ifnull(sum(l7), 0) as "last7:int", '' as unread,
    ifnull(sum(wqty), 0) as "wwsqty:int", total(wamt) as "wwsamount:money", total(wgp) as "wwsgp:money", total(weamt) as "wwsamountet:money",
    ifnull(sum(pou), 0) as "pouncomplete:int", ifnull(sum(poc), 0) as "pocomplete:int",
    ifnull(round(total(amt) * 100.0 / nullif((select sg from olsg), 0), 2), 0) as "amountsgportion:decimal(12,2)"
from olst group by stype;
select gend as "key:varchar(20)", ifnull((select dssdes from mfdesc where dsclas = 'GENDER' and dsokey = gend and dslang = 3), gend) as "description:nvarchar(100)", ifnull(sum(qty), 0) as "qty:int",
    ifnull(round(total(qty) * 100.0 / nullif((select total(qty) from olst), 0), 2), 0) as "qtyportion:decimal(12,2)",
    total(amt) as "amount:money", ifnull(round(total(amt) * 100.0 / nullif((select total(amt) from olst), 0), 2), 0) as "amountportion:decimal(12,2)",
    total(eamt) as "amountet:money", total(gp) as "gp:money", ifnull(round(total(gp) * 100.0 / nullif((select total(gp) from olst), 0), 2), 0) as "gpportion:decimal(12,2)",
    ifnull(sum(onhd), 0) as "onhand:int", ifnull(sum(intr), 0) as "transit:int", ifnull(sum(l7), 0) as "last7:int", '' as unread,
    ifnull(sum(wqty), 0) as "wwsqty:int", total(wamt) as "wwsamount:money", total(wgp) as "wwsgp:money", total(weamt) as "wwsamountet:money",
    ifnull(sum(pou), 0) as "pouncomplete:int", ifnull(sum(poc), 0) as "pocomplete:int",
    ifnull(round(total(amt) * 100.0 / nullif((select sg from olsg), 0), 2), 0) as "amountsgportion:decimal(12,2)"
from olst group by gend;
select tpbt as "key:varchar(20)", ifnull((select dssdes from mfdesc where dsclas = 'TOPBOTTOM' and dsokey = tpbt and dslang = 3), tpbt) as "description:nvarchar(100)", ifnull(sum(qty), 0) as "qty:int",
    ifnull(round(total(qty) * 100.0 / nullif((select total(qty) from olst), 0), 2), 0) as "qtyportion:decimal(12,2)",
    total(amt) as "amount:money", ifnull(round(total(amt) * 100.0 / nullif((select total(amt) from olst), 0), 2), 0) as "amountportion:decimal(12,2)",
    total(eamt) as "amountet:money", total(gp) as "gp:money", ifnull(round(total(gp) * 100.0 / nullif((select total(gp) from olst), 0), 2), 0) as "gpportion:decimal(12,2)",
    ifnull(sum(onhd), 0) as "onhand:int", ifnull(sum(intr), 0) as "transit:int", ifnull(sum(l7), 0) as "last7:int", '' as unread,
    ifnull(sum(wqty), 0) as "wwsqty:int", total(wamt) as "wwsamount:money", total(wgp) as "wwsgp:money", total(weamt) as "wwsamountet:money",
    ifnull(sum(pou), 0) as "pouncomplete:int", ifnull(sum(poc), 0) as "pocomplete:int",
    ifnull(round(total(amt) * 100.0 / nullif((select sg from olsg), 0), 2), 0) as "amountsgportion:decimal(12,2)"
from olst group by tpbt;
select garm as "key:varchar(20)", ifnull((select dssdes from mfdesc where dsclas = 'GARMENT' and dsokey = garm and dslang = 3), garm) as "description:nvarchar(100)", ifnull(sum(qty), 0) as "qty:int",
    ifnull(round(total(qty) * 100.0 / nullif((select total(qty) from olst), 0), 2), 0) as "qtyportion:decimal(12,2)",
    total(amt) as "amount:money", ifnull(round(total(amt) * 100.0 / nullif((select total(amt) from olst), 0), 2), 0) as "amountportion:decimal(12,2)",
    total(eamt) as "amountet:money", total(gp) as "gp:money", ifnull(round(total(gp) * 100.0 / nullif((select total(gp) from olst), 0), 2), 0) as "gpportion:decimal(12,2)",
    ifnull(sum(onhd), 0) as "onhand:int", ifnull(sum(intr), 0) as "transit:int", ifnull(sum(l7), 0) as "last7:int", '' as unread,
    ifnull(sum(wqty), 0) as "wwsqty:int", total(wamt) as "wwsamount:money", total(wgp) as "wwsgp:money", total(weamt) as "wwsamountet:money",
    ifnull(sum(pou), 0) as "pouncomplete:int", ifnull(sum(poc), 0) as "pocomplete:int",
    ifnull(round(total(amt) * 100.0 / nullif((select sg from olsg), 0), 2), 0) as "amountsgportion:decimal(12,2)"
from olst group by garm;
select ifnull((select total(l.samt) from olsl l where substr(l.txdt, 1, 10) >= substr(@pdFromDate, 1, 10)
    and (substr(ifnull(@pcStylg, ''), -3) <> '__G' or l.styl in (select gsstyl from mfstgs
        where gsgrup = substr(@pcStylg, length(rtrim(@pcStylg, replace(@pcStylg, '&', ''))) + 1, length(@pcStylg) - length(rtrim(@pcStylg, replace(@pcStylg, '&', ''))) - 3)))), 0) as "sgamount:money";
drop table temp.olrk;
drop table temp.olsg;
drop table temp.olst;
drop table temp.olsl;
drop table temp.olsh;
