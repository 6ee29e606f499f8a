-- params: @pnfID int, @pncollID int
delete from mfclfb where cfcoll = @pncollID and cffabc = @pnfID;
