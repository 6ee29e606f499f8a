-- params:
select ividen, ivdesc from pdimvw order by ividen;
