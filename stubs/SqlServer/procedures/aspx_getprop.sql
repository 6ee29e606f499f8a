-- params: @pcClas char(10), @pcObjt char(40)
select ptprop, ptvalu from sypropt where ptclas = @pcClas and ptobjt = @pcObjt order by rowid;
