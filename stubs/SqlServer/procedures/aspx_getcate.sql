-- params: @pcCate char(2)
select caline, caedes, caldes from mfcate where cacate = @pcCate;
