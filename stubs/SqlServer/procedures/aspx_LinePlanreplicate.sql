-- params: @sourceid uniqueidentifier, @targetid uniqueidentifier
-- Replaces the content of line plan @targetid (styles, colours, sizes) by a copy of @sourceid's.
delete from lpstyl where tspgid = @targetid;
delete from lpcolr where tcpgid = @targetid;
delete from lpsize where tzpgid = @targetid;
insert into lpstyl (tspgid, tsstyl, tspric) select @targetid, tsstyl, tspric from lpstyl where tspgid = @sourceid;
insert into lpcolr (tcpgid, tcstyl, tccolr, tcphid, tcfrdt, tcweek, tcoqty, tcindx, tcdocd)
select @targetid, tcstyl, tccolr, tcphid, tcfrdt, tcweek, tcoqty, tcindx, null from lpcolr where tcpgid = @sourceid;
insert into lpsize (tzpgid, tzstyl, tzsize) select @targetid, tzstyl, tzsize from lpsize where tzpgid = @sourceid;
