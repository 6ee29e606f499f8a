-- params: @pcStyle char(11)
select knstyl, knfeat, knadva, knbnft, kncaid, kngdid, kncpid, kncsid, knnlid, knslid, knftid, kndtid, knwsid, kntbid, kngaid from mfstka where knstyl = @pcStyle;
