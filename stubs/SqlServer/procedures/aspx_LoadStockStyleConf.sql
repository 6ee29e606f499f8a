-- params: @pciden char(10)
select h.chiden, h.chcdat, h.chuser, h.chfdat, h.chtdat, h.chcanx, h.chtype, t.ctldsc from mfrahd h left join mfratp t on t.cttype = h.chtype where h.chiden = @pciden;
