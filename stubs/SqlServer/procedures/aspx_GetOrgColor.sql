-- params: @pcId char(11)
-- A code that aspx_GenPantoneCode reserved has no description yet and is not found.
select ptpton, ptdesc, ifnull(ptbran, '') as "ptbran:char(3)", ptactv, ptsean, ptseri from mfpton
where ptpton = @pcId and ptdesc is not null;
