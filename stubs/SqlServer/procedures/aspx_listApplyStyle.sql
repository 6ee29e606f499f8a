-- params: @pcdesn varchar(2), @pnbrnd int
-- The styles of the designer applied for (status S) in the brands of the bits given.
select a.smstyl, a.smcode, a.smbran, s.stapdt from mfstya a join mfstys s on s.stcode = a.smstyl join mfbrnd b on b.brbran = a.smbran
where a.smdsgn = @pcdesn and (b.brbitn & @pnbrnd) <> 0 and s.ststat = 'S' order by a.smstyl;
