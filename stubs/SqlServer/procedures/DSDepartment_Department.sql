-- params:
select dpiden as ID, dpname as Name from crdept order by dpiden;
