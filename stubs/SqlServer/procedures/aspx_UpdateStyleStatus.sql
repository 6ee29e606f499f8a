-- params: @pccode char(11), @pcstyle char(11), @pcApply char(40), @pcApprove char(40), @pdApplyDate smalldatetime, @pdApproveDate smalldatetime, @pcState char(1), @pcRemark nvarchar(300), @pnIsModify tinyint, @pcApyRemark nvarchar(300), @pnIsReadByRCU tinyint
insert or replace into mfstys (stcode, ststyl, stapus, stgvus, stapdt, stgvdt, ststat, strmrk, stmodi, starmk, stread)
values (@pccode, ifnull(@pcstyle, ''), ifnull(@pcApply, ''), ifnull(@pcApprove, ''), @pdApplyDate, @pdApproveDate, @pcState,
        ifnull(@pcRemark, ''), @pnIsModify, ifnull(@pcApyRemark, ''), @pnIsReadByRCU);
