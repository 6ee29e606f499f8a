-- params: @pcRegn char(5), @pdFrDate smalldatetime, @pdToDate smalldatetime
-- Survey answers voted in the shops of a region between the dates. RS0 per question and answer: the
-- answer's score, votes and share (%) of the question's votes; RS1 per question and answer: the
-- question's average score, the answer's votes and its share as text ("50.00%").
drop table if exists temp.olvd;
create temp table olvd (ques uniqueidentifier, answ int);
insert into olvd
with recursive sub(r) as (select @pcRegn union select rlchid from mfrelt join sub on rlpare = r)
select vtques, vtansw from olvote
where vtshop in (select r from sub) and vtques is not null and substr(vtdate, 1, 10) between substr(@pdFrDate, 1, 10) and substr(@pdToDate, 1, 10);
select q.qqiden as ID, q.qqseqn as "Seqn:int", a.aaansw as "Answer:int", q.qqdesc as QDesc, a.aadesc as Adesc, a.aascor as "Score:int",
    (select count(*) from olvd where ques = q.qqiden and answ = a.aaansw) as "VoteCount:int",
    round((select count(*) from olvd where ques = q.qqiden and answ = a.aaansw) * 100.0 / (select count(*) from olvd where ques = q.qqiden), 2) as "VotePercent:money"
from olques q join olansw a on a.aaques = q.qqiden where q.qqiden in (select ques from olvd) order by q.qqseqn, a.aaansw;
select q.qqiden as ID, q.qqseqn as "Seqn:int",
    ifnull((select avg(b.aascor) from olvd join olansw b on b.aaques = ques and b.aaansw = answ where ques = q.qqiden), 0) as "Score:float",
    (select count(*) from olvd where ques = q.qqiden and answ = a.aaansw) as "VoteCount:int", a.aadesc as Choice,
    printf('%.2f%%', (select count(*) from olvd where ques = q.qqiden and answ = a.aaansw) * 100.0 / (select count(*) from olvd where ques = q.qqiden)) as VotePercent
from olques q join olansw a on a.aaques = q.qqiden where q.qqiden in (select ques from olvd) order by q.qqseqn, a.aaansw;
drop table temp.olvd;
