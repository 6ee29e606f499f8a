-- params: @pcCustID char(10)
select cucust, curegn, cusreg, culast, cufrst, cudisp, cusexx, cuadd1, cuadd2, cuadd3, cumail, cuzipc, cutelz, cutele, cumobi,
    cuidno, cuborn, cuincm, cusndm, cujoin, curefr, cumary, cunati
from crcust where cucust = @pcCustID;
