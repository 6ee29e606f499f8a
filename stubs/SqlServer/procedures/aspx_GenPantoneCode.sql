-- params: @pcBran char(3), @pcCode varchar(11)
-- The brand's next code (brand id and a 4-digit number), reserved for the brand with no description
-- until aspx_SaveOrgColor fills it.
select @pcBran || substr('000' || (ifnull(max(cast(substr(ptpton, length(@pcBran) + 1) as int)), 0) + 1), -4) as "@pcCode"
from mfpton where ptbran = @pcBran and ptpton glob @pcBran || '[0-9][0-9][0-9][0-9]';
insert into mfpton (ptpton, ptbran, ptactv, ptsean, ptseri) values (@pcCode, @pcBran, 'N', 0, 0);
select @pcCode as "code:varchar(11)";
