-- params: @pcStyle char(11), @pcColor char(2)
-- 1 when a SKU (and so a PO line) uses the colour of the style.
select exists (select 1 from mfskun where skstyl = @pcStyle and skcolr = @pcColor) as "used:bit";
