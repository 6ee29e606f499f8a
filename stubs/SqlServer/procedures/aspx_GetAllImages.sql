-- params:
select imguid from mfimag order by imname, imguid;
