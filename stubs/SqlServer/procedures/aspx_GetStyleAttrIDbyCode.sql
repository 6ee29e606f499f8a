-- params: @code char(20)
select saiden, sacode, satemp, satemp, saxml, saactv from mfsatd where sacode = @code and saxml is not null;
