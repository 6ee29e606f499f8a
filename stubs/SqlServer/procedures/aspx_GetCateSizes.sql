-- params: @pcBran char(3), @pcCate char(5)
-- The sizes of a sub-category for a brand (any brand when none is given).
select cssize, cssmiz from mfcsiz where cscate = @pcCate and csbran = ifnull(nullif(@pcBran, ''), csbran) order by rowid;
