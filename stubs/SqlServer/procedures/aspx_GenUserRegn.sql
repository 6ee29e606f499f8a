-- params: @pcUser varchar(40), @iAction int, @iViutual int, @iWarehouse int, @pcRegion char(5)
-- The region tree a user may see (@iAction 0: the read regions of the user's roles, 1: the control
-- regions), or the one under @pcRegion when given: each region with its parent and grade.
with recursive roots(r) as (
    select rgregn from mfregn where ifnull(@pcRegion, '') <> '' and rgregn = @pcRegion
    union select rgregn from mfregn join syrusr on ruuser = @pcUser join sypropt on ptclas = 'ROLE' and ptobjt = rurole
        and ptprop = case when @iAction = 1 then 'ControlRegion' else 'ReadRegion' end
    where ifnull(@pcRegion, '') = '' and instr(';' || ptvalu || ';', ';' || trim(rgregn) || ';') > 0),
tree(chid, pare) as (select r, '' from roots union select rlchid, rlpare from mfrelt join tree on rlpare = chid)
select t.chid as trchid, t.pare as trpare, g.rggrad as trgrad from tree t join mfregn g on g.rgregn = t.chid order by t.pare, t.chid;
