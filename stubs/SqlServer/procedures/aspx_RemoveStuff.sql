-- params: @pnsID int, @pncollID int
delete from mfclst where cscoll = @pncollID and csstuf = @pnsID;
