-- params: @pcCate char(2), @pcLine char(3)
insert into mfcate (cacate, caline) values (@pcCate, @pcLine)
on conflict (cacate) do update set caline = excluded.caline;
