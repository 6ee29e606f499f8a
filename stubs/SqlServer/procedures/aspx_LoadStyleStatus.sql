-- params: @pcstyle char(11)
-- The status of an apply code, else the latest one of the style.
select stcode, ststyl, stapus, stgvus, stapdt, stgvdt, ststat, strmrk, stmodi, starmk, stread
from mfstys where stcode = @pcstyle or ststyl = @pcstyle
order by stcode = @pcstyle desc, stapdt desc limit 1;
