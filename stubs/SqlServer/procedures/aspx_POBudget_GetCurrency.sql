-- params: @pcRegn char(5)
select ptvalu from sypropt where ptclas = 'REGION' and ptobjt = @pcRegn and ptprop = 'Currency';
