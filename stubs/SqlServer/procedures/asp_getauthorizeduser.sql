-- params: @pcobjt char(10), @pcactn int
-- The users of the roles whose right on the object has the action's bit.
select distinct r.ruuser from syrusr r join sypropt p on p.ptclas = 'ROLE' and p.ptobjt = r.rurole and p.ptprop = 'Right.' || trim(@pcobjt)
where (cast(p.ptvalu as integer) & @pcactn) <> 0 order by r.ruuser;
