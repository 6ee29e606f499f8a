-- params: @pcuser char(40), @pcmakt char(2)
-- The shop types of the market's shops (code, English and local name).
select tptype, tpedes, tpldes from mfshtp where tptype in (select shtype from mfshop where shmakt = @pcmakt) order by tptype;
