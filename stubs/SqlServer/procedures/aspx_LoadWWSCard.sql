-- params: @pcCardID char(10)
select wccard, wcdsct, wcshop, wcsusr, wcopen, wctype, wcregn, wclevl, wccanx from crcard where wccard = @pcCardID;
