-- params: @pcCityID int
select ciname, cinnam, cimakt, ciloca, ciprov, cizipc, citreg, cisequ, cicanx from mfcity where cicity = @pcCityID;
