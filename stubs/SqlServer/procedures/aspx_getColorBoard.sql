-- params: @pniden int
select cbiden, cbbran, cbyear, cbseas, cbremk, cbactv, cbuser from mfcbrd where cbiden = @pniden;
