-- params: @pncity int, @pdtxdt smalldatetime
delete from mfweat where wtcity = @pncity and date(wtdate) = date(@pdtxdt);
