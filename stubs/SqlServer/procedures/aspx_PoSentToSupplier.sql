-- params: @pcmakt char(2), @pcOrdn char(10), @pcuser char(5)
-- An approved PO whose agent steps are all approved goes to its supplier.
update puoh set phstat = 'S' where phmakt = @pcmakt and phordn = @pcOrdn and phstat = 'P'
  and not exists (select 1 from poagph where ahmakt = @pcmakt and ahordn = @pcOrdn and ahstat <> 'P');
