-- params: @pcCust char(10)
select ctcard from crctcd where ctcust = @pcCust order by ctcard;
