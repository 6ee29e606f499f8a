-- params: @pcCard char(10), @pnType int, @pnStyp int, @pcUser varchar(40), @pdDate smalldatetime, @pcMsge nvarchar(100), @pcCanx char(1)
-- Puts the customer of the card on the suspect list ("S") for a type and sub-type, in place of an
-- earlier entry of theirs.
delete from evblst where blcust in (select ctcust from crctcd where ctcard = @pcCard) and bltype = @pnType and blstyp = @pnStyp;
insert into evblst (blcust, bltype, blstyp, bluser, bldate, blmsge, blcanx, blrusr, blrmsg)
select ctcust, @pnType, @pnStyp, @pcUser, @pdDate, @pcMsge, @pcCanx, '', '' from crctcd where ctcard = @pcCard;
