-- params: @pcid char(6)
-- Deletes a fabric (code without its "F") with its quote and mill link; returns the rows deleted.
delete from mffbqt where fqfabc = 'F' || @pcid;
delete from mffbml where mlfabc = 'F' || @pcid;
delete from mffabc where fcfabc = @pcid;
select changes() as "deleted:int";
