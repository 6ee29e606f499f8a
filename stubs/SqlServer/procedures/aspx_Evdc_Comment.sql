-- params: @pnType int, @pnStyp int, @pcShop char(5), @pdTxdt smalldatetime, @pcPara nchar(50), @pcComm nvarchar(100), @pcUser char(40), @pcConf char(1)
-- A review comment ("0") or approval mark ("1") on one exception, keyed by type, sub-type, shop,
-- day and the exception's own key (para).
insert into evcomm (cmtype, cmstyp, cmshop, cmtxdt, cmpara, cmcomm, cmuser, cmtime, cmconf)
values (@pnType, @pnStyp, ifnull(@pcShop, ''), @pdTxdt, @pcPara, @pcComm, @pcUser, strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'), @pcConf);
