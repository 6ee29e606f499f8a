-- params: @pcmakt char(2), @pcrmak char(2), @pcstyl char(11), @pcsupp char(8), @pcuser char(40), @pcfragnt char(5), @pctoagnt char(5), @pcpohead char(2), @pcordn varchar(10)
select case when ifnull(@pcpohead, '') = '' then @pcmakt else @pcpohead end || strftime('%y', 'now', 'localtime') as "@pcordn";
select @pcordn || printf('%06d', ifnull(max(cast(substr(phordn, 5) as integer)), 0) + 1) as "@pcordn" from puoh where phmakt = @pcmakt and phordn like @pcordn || '%';
insert into puoh (phmakt, phordn, phsupp, phordd, phrmak, phstyl, phdesc, phquty, phuprc, phsprc, phcurr, phstat, phordu, phtrdd, phremk, phregn, phcate, phbran, phtype, phphas, phfrag, phtoag, ph2sta, phcomd)
select @pcmakt, @pcordn, @pcsupp, strftime('%Y-%m-%d 00:00:00.000', 'now', 'localtime'), @pcrmak, @pcstyl, '', 0, 0, ifnull(max(smsprc), 0), ifnull(max(mkcurr), ''), 'E', @pcuser,
       strftime('%Y-%m-%d 00:00:00.000', 'now', 'localtime'), '', '', ifnull(max(smcate), ''), ifnull(max(smbran), ''), '', '', @pcfragnt, @pctoagnt, 0, strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime')
from (select 1) left join mfstyl on smstyl = @pcstyl left join mfmakt on mkmakt = @pcmakt;
insert into poagph (ahmakt, ahordn, ahfrag, ahtoag, ahstyl, ahcost, ahcurr, ahindx, ahstat) values (@pcmakt, @pcordn, @pcfragnt, @pctoagnt, @pcstyl, 0, '', 1, 'E');
select @pcordn as "ordn:char";
