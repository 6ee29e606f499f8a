-- params: @guid uniqueidentifier
-- Deletes a line plan with its styles, colours, sizes and board documents.
delete from lpdocd where tddcid in (select thguid from lpdoch where thpgid = @guid);
delete from lpdoch where thpgid = @guid;
delete from lpstyl where tspgid = @guid;
delete from lpcolr where tcpgid = @guid;
delete from lpsize where tzpgid = @guid;
delete from mflnpl where lpguid = @guid;
