-- params:
select cacate from mfcate order by cacate;
