-- params: @pcmill varchar(20), @pcfabc varchar(10)
-- "Y" when the mill code is linked to another fabric already, else "N".
select case when exists (select 1 from mffbml where mlmill = @pcmill and mlfabc <> @pcfabc) then 'Y' else 'N' end as "used:char(1)";
