-- params:
select mkmakt from mfmakt order by mkmakt;
