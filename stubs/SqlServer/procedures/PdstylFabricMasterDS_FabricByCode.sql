-- params: @pcfabr char(10)
select fcfabc as FabricCode, fcbrnd as Brand, fcsupp as Supplier, fccont as Content, fcdesc as Detail from mffabc where fcfabc = @pcfabr;
