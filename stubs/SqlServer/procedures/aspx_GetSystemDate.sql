-- params:
select sddate from sysdat;
