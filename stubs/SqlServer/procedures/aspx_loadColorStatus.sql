-- params: @pcStyle char(11), @pcColr char(2)
-- The pending status of the colour, else its saved one.
select claydt, claymk, clayur, clapur, clapdt, clstat from mfcolt where clstyl = @pcStyle and clcolr = @pcColr
union all
select claydt, claymk, clayur, clapur, clapdt, clstat from mfcolr where clstyl = @pcStyle and clcolr = @pcColr
    and not exists (select 1 from mfcolt where clstyl = @pcStyle and clcolr = @pcColr);
