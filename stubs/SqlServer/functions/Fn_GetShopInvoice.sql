-- params: @pcRegn char(5), @pdFdat smalldatetime, @pdTdat smalldatetime, @pcType char(1)
-- The invoices of the region's shops within the dates that are exceptions of a refund type.
-- Approved (1) once a mark was saved on register + invoice (5 digits) for the shop and day.
with recursive sub(r) as (select @pcRegn union select rlchid from mfrelt join sub on rlpare = r)
select ivshop as tgshop, ifnull(shlnam, '') as "tglnam:nvarchar(20)", ivdate as tgdate, ivnuse as tgnuse, ivnsal as tgnsal,
    ivcrid as tgcrid, ivinvo as tginvo, ivtxtm as tgtxtm, ivtqty as tgtqty, ivamnt as tgamnt,
    case when exists (select 1 from evcomm where cmshop = ivshop and substr(cmtxdt, 1, 10) = substr(ivdate, 1, 10) and cmconf = '1'
        and cmpara = ivcrid || printf('%05d', ivinvo)) then 1 else 0 end as "tgconf:int"
from evinvo left join mfshop on shshop = ivshop
where ivrtyp = @pcType and ivshop in (select r from sub) and substr(ivdate, 1, 10) between substr(@pdFdat, 1, 10) and substr(@pdTdat, 1, 10)
order by ivshop, ivdate, ivcrid, ivinvo
