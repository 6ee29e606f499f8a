-- params: @pnLinePlanID char(36), @pnDocID char(36)
-- Deletes a board document of a line plan with its items; the plan colours placed on it stay, placed on none.
update lpcolr set tcdocd = null where tcpgid = lower(@pnLinePlanID) and tcdocd = lower(@pnDocID);
delete from lpdocd where tddcid in (select thguid from lpdoch where thguid = lower(@pnDocID) and thpgid = lower(@pnLinePlanID));
delete from lpdoch where thguid = lower(@pnDocID) and thpgid = lower(@pnLinePlanID);
