-- params:
select bgregn as "bgregn:varchar(5)" from mfbyrg order by bgregn;
