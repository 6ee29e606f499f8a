-- params: @pcscid varchar(5)
-- The category tree: brand -> category, category -> sub-category (SUBCATE property CATE). With a
-- sub-category given, only the branch that leads to it.
drop table if exists temp.cattree;
create temp table cattree (trpare varchar(5), trchid varchar(5));
insert into cattree select cabran, cacate from mfcate
where ifnull(@pcscid, '') = '' or cacate in (select ppvalu from mfstpp where pptype = 'SUBCATE' and ppname = 'CATE' and ppiden = @pcscid);
insert into cattree select ppvalu, ppiden from mfstpp
where pptype = 'SUBCATE' and ppname = 'CATE' and ppvalu in (select trchid from cattree) and (ifnull(@pcscid, '') = '' or ppiden = @pcscid);
select trpare, trchid from cattree order by trpare, trchid;
drop table temp.cattree;
