-- params: @pcStyl char(11), @pcColr char(2)
select ifnull(clstdc, '') as "stdc:varchar(11)", cliden, cledes, clcdes from mfcolt where clstyl = @pcStyl and clcolr = @pcColr;
