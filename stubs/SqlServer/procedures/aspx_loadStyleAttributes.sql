-- params: @id int
select saiden, sacode, satemp, saxml, saactv from mfsatd where saiden = @id;
