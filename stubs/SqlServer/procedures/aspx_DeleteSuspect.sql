-- params: @pcCard char(10), @pnType int, @pnStyp int
-- Takes the card's customer off the suspect list for a type and sub-type.
delete from evblst where blcust in (select ctcust from crctcd where ctcard = @pcCard) and bltype = @pnType and blstyp = @pnStyp and blcanx = 'S';
