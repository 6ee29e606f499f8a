-- params:
select csiden, csdesc from mfcser order by csiden;
