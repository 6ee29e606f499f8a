-- params: @pcClas char(40), @pcOkey char(80)
select dslang, dsldes from mfdesc where dsclas = @pcClas and dsokey = @pcOkey and dsldes is not null order by dslang;
