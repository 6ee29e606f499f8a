-- params: @imageid char(36)
-- A stored image; its bytes are column 5.
select imguid, imtype, imname, impath, imextd, imdata from mfimag where imguid = lower(@imageid);
