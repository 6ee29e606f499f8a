-- params:
select sastyl as StyleID, sacode as StyleCode, sacolr as Color, sadesc as Description, sacldt as CollectDate from pdsamp
where sacoll = 'Y' order by sacldt desc, sastyl;
