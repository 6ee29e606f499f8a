-- params: @pnType int, @pnStyp int, @pcRegn char(5), @pdFdat smalldatetime, @pdTdat smalldatetime, @pnLang int
-- The explanation of an exception category in the user's language.
select ifvalu as tgvalu from evinfo where iftype = @pnType and ifstyp = @pnStyp and iflang = @pnLang
