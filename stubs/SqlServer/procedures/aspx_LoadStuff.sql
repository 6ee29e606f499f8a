-- params: @id int
-- A material type: id, code, description (kept inside the document) and the document.
select stiden, stcode, '' as "stdesc:nvarchar(100)", stattr from mfstuf where stiden = @id;
