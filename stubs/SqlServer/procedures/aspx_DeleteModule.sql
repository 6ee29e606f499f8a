-- params: @pncollID int, @pnmoduID int
delete from mfmodu where mdcoll = @pncollID and mdmodu = @pnmoduID;
