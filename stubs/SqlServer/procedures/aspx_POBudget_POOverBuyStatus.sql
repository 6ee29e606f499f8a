-- params: @pcmakt char(2), @pcOrdn char(10), @dDely smalldatetime, @pcregn char(5)
drop table if exists temp.po14;
create temp table po14 (bran char(3), cate char(2), month char(7), amount money);
insert into po14 select phbran, phcate, substr(@dDely, 1, 7), phquty * phuprc from puoh where phmakt = @pcmakt and phordn = @pcOrdn;
select p.cate as "cate:char", p.amount as "poamt:money",
       (select ifnull(sum(phquty * phuprc), 0) from puoh where phbran = p.bran and phregn = @pcregn and phcate = p.cate and substr(phtrdd, 1, 7) = p.month and phstat in ('P', 'D', 'S', 'R', 'Y')) as "appamt:money",
       ifnull((select bgbugt from pobudg where bgbran = p.bran and bgregn = @pcregn and bgcate = p.cate and substr(bgdate, 1, 7) = p.month), 0) as "budget:money"
from po14 p;
drop table temp.po14;
