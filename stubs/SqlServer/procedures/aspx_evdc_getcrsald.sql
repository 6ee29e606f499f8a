-- params: @pcShop char(5), @pdTxdt smalldatetime, @pcCrid char(3), @pnInvo int
-- The lines of one receipt: shop, day, register, invoice number.
select idskun as tgskun, idtqty as tgtqty, idsprc as tgsprc, iddsct as tgdsct, idamnt as tgamnt, idtype as tgtype,
    idvata as tgvata, idndsc as tgndsc, idcprc as tgcprc
from evinvd where idshop = @pcShop and substr(iddate, 1, 10) = substr(@pdTxdt, 1, 10) and idcrid = @pcCrid and idinvo = @pnInvo
order by idskun;
