-- params: @pcStyl char(11), @pcColr char(2)
select clstdc, cliden, cledes, clcdes from mfcolr where clstyl = @pcStyl and clcolr = @pcColr;
