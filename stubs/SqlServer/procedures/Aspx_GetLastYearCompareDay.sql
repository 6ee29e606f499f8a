-- params: @pcRegn char(5), @pdTxdt smalldatetime
-- Last year's day to compare with @pdTxdt for the region and its description: the region's own
-- entry, else the same weekday 52 weeks back with no description.
select ifnull((select cdlydt from olcmpd where cdregn = @pcRegn and substr(cddate, 1, 10) = substr(@pdTxdt, 1, 10)),
        date(@pdTxdt, '-364 days') || ' 00:00:00.000') as "day:datetime",
    ifnull((select cddesc from olcmpd where cdregn = @pcRegn and substr(cddate, 1, 10) = substr(@pdTxdt, 1, 10)), '') as "description:nvarchar(40)";
