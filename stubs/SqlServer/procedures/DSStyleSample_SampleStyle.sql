-- params: @pcstyl char(8), @pccolr char(2)
select sastyl as StyleID, sacode as StyleCode, sacolr as Color, sadesc as Description, ifnull(sacoll, 'N') as "Collected:char(1)"
from pdsamp where sacode = @pcstyl and sacolr = @pccolr;
