-- params: @pcRole char(20)
select rvtask, rvview from syrovw where rvrole = @pcRole order by rvtask, rvview;
