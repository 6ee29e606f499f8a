-- params: @pcmakt char(2), @pcordn char(10), @pcFrAgent char(5), @pcToAgent char(5)
-- 'Y' when the to agent sources the order itself (its agent step goes from it to itself), else 'N'.
select case when exists (select 1 from poagph where ahmakt = @pcmakt and ahordn = @pcordn and ahfrag = @pcToAgent and ahtoag = @pcToAgent) then 'Y' else 'N' end as "result:char"
