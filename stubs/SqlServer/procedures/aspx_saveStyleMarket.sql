-- params: @pcstyl char(11), @pcmakt char(2), @pnduty decimal(12,2), @pnpric money, @pcenam nvarchar(50), @pclnam nvarchar(50)
insert or replace into mfstmk (ymstyl, ymmakt, ymduty, ympric, ymenam, ymlnam)
values (@pcstyl, @pcmakt, @pnduty, @pnpric, ifnull(@pcenam, ''), ifnull(@pclnam, ''));
