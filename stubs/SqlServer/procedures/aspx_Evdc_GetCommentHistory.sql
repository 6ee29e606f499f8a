-- params: @pnType int, @pnStyp int, @pcShop char(5), @pdTxdt smalldatetime, @pcPara nchar(50)
-- The comments and marks of one exception (keyed as aspx_Evdc_Comment writes them), oldest first.
select cmcomm, cmuser, cmtime, cmconf from evcomm
where cmtype = @pnType and cmstyp = @pnStyp and cmshop = ifnull(@pcShop, '') and substr(cmtxdt, 1, 10) = substr(@pdTxdt, 1, 10)
    and cmpara = @pcPara
order by cmtime;
