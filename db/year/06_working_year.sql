-- Working years: the rows of the year before that registering a working year (frmRegisWorkYear,
-- or choosing a year on the toolbar) copies to the new year. The program copies from the year
-- before today's date, so the seed rows carry that year.
INSERT INTO "HIDE_DMBC" ("KEY", "NAM") VALUES
    ('B02-H', date_part('year', CURRENT_DATE)::integer - 1),
    ('F02-1H', date_part('year', CURRENT_DATE)::integer - 1);

-- Closing rules: the balance of the source account is carried to the target account.
INSERT INTO "QUYTAC_KC" ("NAM", "TK_NGUON", "TK_DICH") VALUES
    (date_part('year', CURRENT_DATE)::integer - 1, '511', '911'),
    (date_part('year', CURRENT_DATE)::integer - 1, '611', '911'),
    (date_part('year', CURRENT_DATE)::integer - 1, '642', '911');
