-- params: @cachid int
select uiguid from mfupim where uicach = @cachid order by rowid;
