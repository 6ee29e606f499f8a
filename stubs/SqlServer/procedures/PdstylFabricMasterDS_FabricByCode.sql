-- params: @pcfabr char(10)
select fcfabc as FabricCode, fcbrnd as Brand, fcsean as Season, fcsupp as Supplier, fccont as Content, fcdesc as Detail from mffabc where fcfabc = @pcfabr;
