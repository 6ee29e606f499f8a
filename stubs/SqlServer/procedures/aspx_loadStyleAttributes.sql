-- params: @id int
select psiden, psstyl, ifnull(pststy, '') as "pststy:varchar(20)", psattr, psactv from pdstyl where psiden = @id;
