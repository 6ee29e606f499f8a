-- params: @pcStyleID char(11)
-- The pending application, with its OrderQty property (0 when none).
select smcode, smbran, smcate, smline, smseas, smcore, smyear, smaply, smdsgn,
    ifnull((select cast(ptvalu as int) from sypropt where ptclas = 'STYLE' and ptobjt = @pcStyleID and ptprop = 'OrderQty' order by rowid desc limit 1), 0) as "qty:int"
from mfstya where smstyl = @pcStyleID;
