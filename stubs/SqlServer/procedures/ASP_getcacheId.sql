-- params:
update sycaid set ciiden = ciiden + 1;
select ciiden as "cacheid:int" from sycaid;
