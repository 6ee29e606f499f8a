-- params: @psmakt char(2), @psordn char(10), @psbcdt smalldatetime, @psbycm nvarchar(500), @psbred char(1), @pssdcm char(1), @pssred char(1)
update postat set psbcdt = @psbcdt, psbycm = @psbycm, psbred = @psbred, pssdcm = @pssdcm, psread = @pssred,
    pssend = strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime')
where psmakt = @psmakt and psordn = @psordn;
