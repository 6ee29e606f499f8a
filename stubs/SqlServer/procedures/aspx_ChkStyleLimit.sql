-- params: @pcTxnt char(12), @pnId int, @pcPhid char(10), @pnQuty int
-- "taken/limit" of the style in the phase with the quantity asked, the other transactions' taken
-- quantities counted; NULL when the style has no limit there.
select (select (ifnull((select sum(luquty) from pdstlu where lustyl = @pnId and luphid = @pcPhid and lutxnt <> @pcTxnt), 0) + @pnQuty) || '/' || lmlimt
    from pdstlm where lmstyl = @pnId and lmphid = @pcPhid) as "limit:varchar(30)";
