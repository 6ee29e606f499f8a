-- params: @pnsID int, @pncollID int
insert or ignore into mfclst (cscoll, csstuf) values (@pncollID, @pnsID);
