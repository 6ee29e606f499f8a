-- params:
select cacate as ID, caedes as Description from mfcate order by cacate;
