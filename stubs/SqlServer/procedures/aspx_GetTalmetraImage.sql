-- params: @pnId uniqueidentifier
select imguid, imtype, imname, impath, imextd, imdata from mfimag where imguid = @pnId;
