-- params: @pcStyle char(11), @pcSize char(2)
-- 1 when a SKU (and so a PO line) uses the size of the style.
select exists (select 1 from mfskun where skstyl = @pcStyle and sksize = @pcSize) as "used:bit";
