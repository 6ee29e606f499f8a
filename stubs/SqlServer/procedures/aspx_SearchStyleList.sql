-- params: @pcSearch varchar(100), @pdFromDate smalldatetime, @pdToDate smalldatetime
-- Styles and pending applications whose id or code holds the text and that were applied for or
-- approved within the days from..to: the style id once it exists, else the apply code.
select distinct case when ifnull(ststyl, '') = '' then stcode else ststyl end as "id:varchar(11)"
from mfstys left join mfstyl on mfstyl.smstyl = ststyl left join mfstya a on a.smstyl = stcode
where (stcode like '%' || ifnull(@pcSearch, '') || '%' or ststyl like '%' || ifnull(@pcSearch, '') || '%'
       or mfstyl.smcode like '%' || ifnull(@pcSearch, '') || '%' or a.smcode like '%' || ifnull(@pcSearch, '') || '%')
  and (date(stapdt) between date(@pdFromDate) and date(@pdToDate) or date(stgvdt) between date(@pdFromDate) and date(@pdToDate));
