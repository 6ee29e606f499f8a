-- params:
select printf('%d', vcseqn) as "vcseqn:varchar(12)" from crvouc order by vcseqn desc limit 1;
