-- params: @pcId char(11)
-- A code that aspx_GenPantoneCode reserved has no description yet and is not found.
select ocpton, ocdesc, ifnull(ocbran, '') as "ocbran:char(3)", ocactv, ocsean, ocseri from mforgc
where ocpton = @pcId and ocdesc is not null;
