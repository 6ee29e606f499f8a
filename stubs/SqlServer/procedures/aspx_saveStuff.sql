-- params: @id int, @pcCode char(20), @pcType char(1), @pxAttr xml
-- Id -1 inserts a new material type under the next id; any other id changes that one.
select case when @id = -1 then (select ifnull(max(stiden), 0) + 1 from mfstuf) else @id end as "@id";
insert into mfstuf (stiden, stcode, sttype, stattr) values (@id, @pcCode, @pcType, @pxAttr)
on conflict (stiden) do update set stcode = excluded.stcode, sttype = excluded.sttype, stattr = excluded.stattr;
