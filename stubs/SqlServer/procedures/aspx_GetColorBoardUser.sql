-- params: @pcuser varchar(40)
-- The owners of colour boards of the brands whose boards the user owns, the user among them.
select distinct cbuser from mfcbrd where cbbran in (select cbbran from mfcbrd where cbuser = @pcuser) order by cbuser;
