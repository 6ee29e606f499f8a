-- params: @pnId uniqueidentifier, @pcType int, @pcName varchar(50), @pcPath varchar(50), @pcExtd varchar(5), @pcPhotoData image
insert or replace into mfimag (imguid, imtype, imname, impath, imextd, imdata) values (@pnId, @pcType, @pcName, @pcPath, @pcExtd, @pcPhotoData);
