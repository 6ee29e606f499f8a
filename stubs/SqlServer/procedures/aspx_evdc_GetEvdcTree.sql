-- params: @pcUser char(40)
-- The exception categories that the user's roles may see, each under its parent's name (etddes).
select distinct ettype, etstyp, etedes, etddes from evdctr
where etrole in (select rurole from syrusr where ruuser = @pcUser) order by etddes, ettype, etstyp;
