-- params: @pcuser varchar(40)
-- A new adjustment of today by the user ("R" and 9 digits); its id is returned.
insert into mfrahd (chiden, chcdat, chuser, chfdat, chtdat, chcanx)
select 'R' || substr('000000000' || (ifnull(max(cast(substr(chiden, 2) as integer)), 0) + 1), -9), strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'),
    @pcuser, date('now', 'localtime') || ' 00:00:00.000', date('now', 'localtime') || ' 00:00:00.000', 'N' from mfrahd where chiden like 'R%';
select max(chiden) as chiden from mfrahd where chiden like 'R%';
