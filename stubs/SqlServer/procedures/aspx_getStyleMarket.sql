-- params: @pcstyl char(11), @pcmakt char(2)
select ymstyl, ymmakt, ymduty, ympric from mfstmk where ymstyl = @pcstyl and ymmakt = @pcmakt;
