-- params:
select ifnull(max(clcoll), 0) + 1 as "collid:int" from mfcoll;
