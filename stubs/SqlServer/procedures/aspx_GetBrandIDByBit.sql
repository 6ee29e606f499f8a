-- params: @pnbit int
select brbran from mfbrnd where brbitn & @pnbit <> 0 order by brbran;
