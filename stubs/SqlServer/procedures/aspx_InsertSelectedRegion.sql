-- params: @pcRegions varchar(4000), @pcId varchar(40)
-- Keeps the checked regions under the id (a new one when it is blank) and gives the id back.
select case when ifnull(@pcId, '') = '' then (select ifnull(max(cast(sriden as integer)), 0) + 1 from syselr) else @pcId end as "@pcId";
delete from syselr where sriden = @pcId;
insert into syselr (sriden, srregn) values (@pcId, @pcRegions);
select @pcId as "id:varchar(40)";
