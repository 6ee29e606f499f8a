-- params:
select mdcoll as CollectionID, mdmodu as ModuleID, mddesc as Description, mdremk as Remark from mfmodu order by mdcoll, mdmodu;
