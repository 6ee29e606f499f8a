-- params: @pcRole char(20)
select rodesc from syrole where rorole = @pcRole;
