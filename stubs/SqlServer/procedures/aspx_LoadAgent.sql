-- params: @pcagent char(5)
select agagnt, agauto, aglevl, agcanx, agcurr, agrmkt, agdmkt from mfagnt where agagnt = @pcagent;
