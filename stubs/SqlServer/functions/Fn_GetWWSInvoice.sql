-- params: @pcRegn char(5), @pdFdat smalldatetime, @pdTdat smalldatetime, @pnType int, @pnStyp int, @pcCard char(10)
-- The invoices of a shop (@pcRegn; empty: any) and card (empty: any) within the dates that belong to
-- an exception type and sub-type; day, register and invoice at ordinals 4-6. Approved (1) once a
-- mark was saved on card + register + invoice (5 digits) for the shop and day.
select ivshop as tgshop, ifnull(shlnam, '') as "tglnam:nvarchar(20)", ivcard as tgcard, ifnull(cudisp, '') as "tgname:nvarchar(80)",
    ivdate as tgdate, ivcrid as tgcrid, ivinvo as tginvo, ivtxtm as tgtxtm, ivnuse as tgnuse, ivnsal as tgnsal,
    ivtqty as tgtqty, ivamnt as tgamnt,
    case when exists (select 1 from evcomm where cmshop = ivshop and substr(cmtxdt, 1, 10) = substr(ivdate, 1, 10) and cmconf = '1'
        and cmpara = ivcard || ivcrid || printf('%05d', ivinvo)) then 1 else 0 end as "tgconf:int"
from evinvo left join crctcd on ctcard = ivcard left join crcust on cucust = ctcust left join mfshop on shshop = ivshop
where ivtype = @pnType and ivstyp = @pnStyp and (ifnull(@pcRegn, '') = '' or ivshop = @pcRegn)
    and (ifnull(@pcCard, '') = '' or ivcard = @pcCard)
    and substr(ivdate, 1, 10) between substr(@pdFdat, 1, 10) and substr(@pdTdat, 1, 10)
order by ivdate, ivcrid, ivinvo
