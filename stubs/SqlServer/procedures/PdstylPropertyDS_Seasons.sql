-- params:
-- The active season collections.
select clcoll as ID, cldesc as Description from mfcoll where clactv = 'Y' order by clcoll;
