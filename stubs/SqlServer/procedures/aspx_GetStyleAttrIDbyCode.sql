-- params: @code char(20)
select psiden, psstyl, ifnull(pststy, '') as "pststy:varchar(20)", ifnull(pststy, '') as "pststy2:varchar(20)", psattr, psactv from pdstyl where psstyl = @code and psattr is not null;
