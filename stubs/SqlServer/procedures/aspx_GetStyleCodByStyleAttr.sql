-- params: @styleID int
select ifnull(max(psstyl), '') as "code:varchar" from pdstyl where psiden = @styleID;
