-- params: @pcfabc varchar(10)
select fqfabc, fqcnpc, fqhkpc, fqmdat from mffbqt where fqfabc = @pcfabc;
