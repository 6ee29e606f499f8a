-- params: @psmakt char(2), @psordn char(10), @psstat char(1), @psprod varchar(20), @psdipd nvarchar(50), @psembd nvarchar(50), @psdyed nvarchar(50), @psfabd nvarchar(50), @pstimd nvarchar(50), @psfitd nvarchar(50), @psecmb nvarchar(50), @pscmfd smalldatetime, @psfinq int, @pssetq int, @psspcm nvarchar(500), @psdldt smalldatetime
insert or ignore into postat (psmakt, psordn) values (@psmakt, @psordn);
update postat set psstat = @psstat, psfcpo = @psprod, psdips = @psdipd, psembd = @psembd, psdyed = @psdyed, psyarn = @psfabd, pstrim = @pstimd,
    psfitt = @psfitd, pscmd = @psecmb, pscmfd = @pscmfd, psfqty = @psfinq, pssqty = @pssetq, psremk = @psspcm, psdldt = @psdldt,
    psrpdt = strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'), psbred = ' '
where psmakt = @psmakt and psordn = @psordn;
