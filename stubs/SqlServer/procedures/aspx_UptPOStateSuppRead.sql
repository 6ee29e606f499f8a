-- params: @pcmakt char(2), @pcordn char(10), @pcread char(1)
update postat set psread = @pcread where psmakt = @pcmakt and psordn = @pcordn;
