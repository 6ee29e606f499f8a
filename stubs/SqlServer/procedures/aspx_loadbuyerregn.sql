-- params: @id char(5)
select bgpare, bglevl from mfbyrg where bgregn = @id;
