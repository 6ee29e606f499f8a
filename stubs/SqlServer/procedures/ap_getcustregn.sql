-- params: @pcregn char(3), @pclocl char(1), @pcuser char(40), @pcauto char(1)
-- The VIP regions, narrowed by region, local and auto-generation flags when given ('' = any). The
-- user is not narrowed on: no table links users to VIP regions.
select vrregn, vrdesc, vrlocl, vrauto from crvreg
where (ifnull(@pcregn, '') = '' or vrregn = @pcregn) and (ifnull(@pclocl, '') = '' or vrlocl = @pclocl)
  and (ifnull(@pcauto, '') = '' or vrauto = @pcauto)
order by vrregn;
