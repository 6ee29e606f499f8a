-- params: @styleID int
select ifnull(max(sacode), '') as "code:varchar" from mfsatd where saiden = @styleID;
