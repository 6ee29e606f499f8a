-- params: @pncollID int
delete from mfcoll where clcoll = @pncollID;
