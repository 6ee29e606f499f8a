-- params: @pcscid varchar(5)
-- The category tree: brand -> category, category -> sub-category (SUBCATE property CATE). With a
-- sub-category given, only the branch that leads to it.
drop table if exists temp.cattree;
create temp table cattree (trpare varchar(5), trchid varchar(5));
insert into cattree select cabran, cacate from mfcate
where ifnull(@pcscid, '') = '' or cacate in (select spvalu from mfstpp where sptype = 'SUBCATE' and spname = 'CATE' and spiden = @pcscid);
insert into cattree select spvalu, spiden from mfstpp
where sptype = 'SUBCATE' and spname = 'CATE' and spvalu in (select trchid from cattree) and (ifnull(@pcscid, '') = '' or spiden = @pcscid);
select trpare, trchid from cattree order by trpare, trchid;
drop table temp.cattree;
