-- params:
-- The mills of the fabric master (its supplier column), each once.
select distinct fcsupp from mffabc where ifnull(fcsupp, '') <> '' order by fcsupp;
