-- params:
select spsupp, spenam, spcnam, spcoun, spcanx from mfsupp order by spsupp;
