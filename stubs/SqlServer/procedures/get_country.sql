-- params:
select cncoun, cnedes, cnldes from mfcoun order by cncoun;
