-- params: @pcClas char(10), @pcObjt char(40), @pcProp varchar(50), @pcValu nvarchar(1000)
delete from sypropt where ptclas = @pcClas and ptobjt = @pcObjt and ptprop = @pcProp;
insert into sypropt (ptclas, ptobjt, ptprop, ptvalu) values (@pcClas, @pcObjt, @pcProp, @pcValu);
