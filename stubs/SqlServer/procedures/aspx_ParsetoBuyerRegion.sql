-- params: @pcregn char(5)
-- The buyer region of a region: the region itself or its nearest parent that is a buyer region
-- (mfbyrg); '' when there is none.
with recursive anc(r, d) as (select @pcregn, 0 union select rlpare, d + 1 from mfrelt join anc on rlchid = r)
select ifnull((select r from anc join mfbyrg on bgregn = r order by d limit 1), '') as "bgregn:varchar(5)";
