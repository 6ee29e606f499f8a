-- params:
-- Every season (collection): id, brand, year, season, description.
select clcoll, clbrnd, clyear, clsean, cldesc from mfcoll order by clyear desc, clbrnd, clsean;
