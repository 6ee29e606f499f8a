-- params: @pncollID int
select clcoll, clbrnd, clyear, clsean, cldesc, clremk, clactv from mfcoll where clcoll = @pncollID;
