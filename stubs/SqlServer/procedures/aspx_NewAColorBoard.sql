-- params:
-- The next board id, held by an empty board until aspx_saveColorBoard fills it.
insert into mfcbrd (cbiden, cbbran, cbyear, cbseas, cbremk, cbactv, cbuser)
select ifnull(max(cbiden), 0) + 1, '', 0, '', '', 'N', '' from mfcbrd;
select max(cbiden) as "id:int" from mfcbrd;
