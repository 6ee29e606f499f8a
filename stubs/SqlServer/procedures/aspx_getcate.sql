-- params: @pcCate char(2)
select c.caline, ifnull(e.dsldes, '') as "edes:nvarchar(500)", ifnull(l.dsldes, '') as "ldes:nvarchar(500)" from mfcate c
left join mfdesc e on e.dsclas = 'CATE' and e.dsokey = c.cacate and e.dslang = 3
left join mfdesc l on l.dsclas = 'CATE' and l.dsokey = c.cacate and l.dslang = 1
where c.cacate = @pcCate;
