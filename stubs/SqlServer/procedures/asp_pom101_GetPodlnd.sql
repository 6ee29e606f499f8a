-- params: @pcmakt char(2), @pcordn char(10), @pcguid uniqueidentifier
select ddguid, dddate, ddskun, ddsqty, ddrqty, ddindx from podlvd
where ddmakt = @pcmakt and ddordn = @pcordn and ddguid = @pcguid order by ddindx;
