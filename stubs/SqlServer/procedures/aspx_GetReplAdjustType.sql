-- params:
select cttype, ctedsc, ctldsc, ctcanx from mfratp order by cttype;
