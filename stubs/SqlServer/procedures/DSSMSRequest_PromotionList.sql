-- params: @pcprom char(10)
select phiden, phdesc, phfrdt, phtodt from crpmhd where phiden = @pcprom;
