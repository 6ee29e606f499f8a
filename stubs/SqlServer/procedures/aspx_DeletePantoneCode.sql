-- params: @pcpton char(11), @pcuser nvarchar(40), @pcDone char(1)
-- Deletes an original colour that no board uses: "Y" when deleted, "N" when it is in use or unknown.
select case when exists (select 1 from mfpton where ptpton = @pcpton)
    and not exists (select 1 from mfstdc where scstdc = @pcpton)
    and not exists (select 1 from mfstdd where sdstdc = @pcpton) then 'Y' else 'N' end as "@pcDone";
delete from mfpton where ptpton = @pcpton and @pcDone = 'Y';
select @pcDone as "deleted:char(1)";
