-- params: @pcCard char(10), @pnType int, @pnStyp int, @pcUser varchar(40), @pcMsge nvarchar(100), @pdDate smalldatetime, @pcCanx char(1)
-- Cancels ("Y") the blacklist entry of the card's customer, with the user and message of the removal.
update evblst set blcanx = @pcCanx, blrusr = @pcUser, blrmsg = ifnull(@pcMsge, '')
where blcust in (select ctcust from crctcd where ctcard = @pcCard) and bltype = @pnType and blstyp = @pnStyp and blcanx = 'N';
