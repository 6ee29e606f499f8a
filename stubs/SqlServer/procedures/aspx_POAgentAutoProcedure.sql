-- params: @pcmakt char(2), @pcOrdn char(10), @pcuser char(40)
-- An agent that sources the order itself (from agent = to agent) approves its applied step at once.
update poagph set ahstat = 'P' where ahmakt = @pcmakt and ahordn = @pcOrdn and ahstat = ' ' and ahfrag = ahtoag;
