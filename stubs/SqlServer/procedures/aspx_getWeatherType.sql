-- params:
select wcwtid, wcdesc from mfwcod order by wcwtid;
