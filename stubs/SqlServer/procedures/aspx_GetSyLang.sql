-- params: @pnLang int
-- The system's languages (id, code, name), the one asked for first; callers pick their row.
select lglang, lgcode, lgdesc from sylang order by lglang <> @pnLang, lglang;
