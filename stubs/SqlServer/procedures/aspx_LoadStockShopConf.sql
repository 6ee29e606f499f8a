-- params: @pcShop char(5)
-- The shop's config as key/value rows; none when the shop has no config.
select cfshop, cfkey, cfvalu from mfshcf where cfshop = @pcShop order by cfkey;
