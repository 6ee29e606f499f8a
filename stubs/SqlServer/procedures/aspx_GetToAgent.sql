-- params: @pcagent char(5)
-- The parent agents of an agent.
select arpare from mfagrl where archid = @pcagent order by arpare;
