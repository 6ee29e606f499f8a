-- params: @pnfID int, @pncollID int
insert or ignore into mfclfb (cfcoll, cffabc) values (@pncollID, @pnfID);
