-- params: @pcstyl char(11), @pcmakt char(2), @pnpric money, @pcuser varchar(40)
insert into mfprlg (plstyl, plmakt, plpric, pluser, pldate) values (@pcstyl, @pcmakt, @pnpric, @pcuser, strftime('%Y-%m-%d %H:%M:%f','now','localtime'));
