-- params: @pcUser char(40), @pcRegn char(3), @pcCard char(10)
-- The open shops that the user's roles may read: the shop or its parent region is in a ReadRegion.
select s.shshop, s.shldes, r.rlpare from mfshop s left join mfrelt r on r.rlchid = s.shshop
where ifnull(s.shcanc, '') <> 'Y' and (ifnull(@pcRegn, '') = '' or r.rlpare = @pcRegn)
  and exists (select 1 from syrusr u join sypropt p on p.ptclas = 'ROLE' and p.ptobjt = u.rurole and p.ptprop = 'ReadRegion'
              where u.ruuser = @pcUser
                and (';' || p.ptvalu || ';' like '%;' || s.shshop || ';%' or ';' || p.ptvalu || ';' like '%;' || r.rlpare || ';%'))
order by s.shshop;
