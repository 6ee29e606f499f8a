-- params:
select cast(stiden as text) as "stiden:varchar(10)" from mfstuf order by stiden;
