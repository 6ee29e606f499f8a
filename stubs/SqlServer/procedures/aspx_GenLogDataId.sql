-- params: @pcguid uniqueidentifier, @pcclas varchar(20), @pcactn char(1), @pcuser varchar(40)
insert into sylogh (lhiden, lhclas, lhactn, lhuser, lhdate)
values (@pcguid, @pcclas, @pcactn, @pcuser, strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'));
