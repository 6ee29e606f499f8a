-- params:
-- The next attribute document id.
select ifnull(max(psiden), 0) + 1 as "id:int" from pdstyl;
