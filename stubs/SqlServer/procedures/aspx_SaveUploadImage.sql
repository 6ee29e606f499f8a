-- params: @cachid int, @pcguid char(36)
insert into mfupim (uicach, uiguid) values (@cachid, @pcguid);
