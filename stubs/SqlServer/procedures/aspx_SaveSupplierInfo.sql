-- params: @pcsupp char(8), @pcmakt char(2), @pccmpt nchar(1024), @pcpytr nchar(80), @pccoun char(2), @pcpymt nchar(80), @pcspmd nchar(80), @pcsppt nchar(80), @pcmail varchar(1024), @pcremk nvarchar(2048)
insert into mfspin (pssupp, psmakt, pscmpt, pspytr, pscoun, pspymt, psspmd, pssppt, psmail, psremk)
values (@pcsupp, @pcmakt, @pccmpt, @pcpytr, @pccoun, @pcpymt, @pcspmd, @pcsppt, @pcmail, @pcremk)
on conflict (pssupp, psmakt) do update set pscmpt = excluded.pscmpt, pspytr = excluded.pspytr, pscoun = excluded.pscoun,
    pspymt = excluded.pspymt, psspmd = excluded.psspmd, pssppt = excluded.pssppt, psmail = excluded.psmail, psremk = excluded.psremk;
