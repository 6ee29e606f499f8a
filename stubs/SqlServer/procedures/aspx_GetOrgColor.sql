-- params: @pcId char(11)
select ptpton, ptdesc, ptbran, ptactv, ptsean, ptseri from mfpton where ptpton = @pcId;
