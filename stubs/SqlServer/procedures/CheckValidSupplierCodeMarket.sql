-- params: @pcsupp char(8), @pcmakt char(2)
-- "Y" when the supplier is open and the market exists, else "N".
select case when exists (select 1 from mfsupp where spsupp = @pcsupp and ifnull(spcanx, '') <> 'Y')
    and exists (select 1 from mfmakt where mkmakt = @pcmakt) then 'Y' else 'N' end as "valid:char(1)";
