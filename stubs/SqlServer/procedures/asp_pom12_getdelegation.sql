-- params: @pcuser char(40)
select dldelg from mfdelg where dluser = @pcuser and substr(strftime('%Y-%m-%d %H:%M:%f','now','localtime'),1,10) between substr(dlfrdt,1,10) and substr(dltodt,1,10) order by dlfrdt desc limit 1;
