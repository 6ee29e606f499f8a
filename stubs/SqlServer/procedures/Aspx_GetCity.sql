-- params: @pcRegn char(5)
select cicity from mfcity where ciregn = @pcRegn order by cisequ, cicity;
