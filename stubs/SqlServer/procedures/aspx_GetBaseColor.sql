-- params: @pnColorBroadId int, @pcColorId char(2)
select sciden, sccolr, scstdc, sccrow, scccol, ifnull(scdesc, '') as "scdesc:nvarchar(100)", ifnull(scrfcd, '') as "scrfcd:varchar(11)"
from mfstdc where sciden = @pnColorBroadId and sccolr = @pcColorId;
