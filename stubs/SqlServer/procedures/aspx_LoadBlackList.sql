-- params: @pcCust char(10), @pnType int, @pnStyp int
-- An entry of the blacklist, found by the card of its customer, type and sub-type.
select ctcard, bltype, blstyp, bluser, bldate, blmsge, blcanx, ifnull(blrusr, '') as "blrusr:varchar(40)", ifnull(blrmsg, '') as "blrmsg:nvarchar(100)"
from evblst join crctcd on ctcust = blcust where ctcard = @pcCust and bltype = @pnType and blstyp = @pnStyp;
