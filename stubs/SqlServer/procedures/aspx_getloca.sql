-- params: @pnlkey uniqueidentifier
select lccity, lczipc, lcposi from mfloca where lckey = @pnlkey;
