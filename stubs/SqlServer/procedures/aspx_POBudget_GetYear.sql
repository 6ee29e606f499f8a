-- params:
select distinct substr(bgdate, 1, 4) as "year:char" from pobudg order by 1;
