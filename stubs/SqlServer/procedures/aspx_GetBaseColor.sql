-- params: @pnColorBroadId int, @pcColorId char(2)
select sciden, sccolr, scstdc, sccrow, scccol, ifnull(scdesc, '') as "desc:nvarchar(100)", ifnull(scrfcd, '') as "rfcd:varchar(20)"
from mfstdc where sciden = @pnColorBroadId and sccolr = @pcColorId;
