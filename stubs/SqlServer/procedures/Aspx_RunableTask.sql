-- params: @pcRole char(20)
-- A role may run each task that it has a view of.
select distinct rvtask from syrovw where rvrole = @pcRole order by rvtask;
