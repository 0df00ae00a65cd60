-- Sample rows for the example: two corn futures, the legs of a spread, and a call.
INSERT INTO tblTradingUniverse (contract_onedigit, contract_twodigit, commodity, extension, instrument, month, year)
VALUES ('CH6', 'CH26', 'C ', 'Comdty', 'Future', 'H', '2026'),
       ('CK6', 'CK26', 'C ', 'Comdty', 'Future', 'K', '2026'),
       ('CH6C 450', 'CH26C 450', 'C ', 'Comdty', 'Call Option', 'H', '2026');

-- Electronic sessions from 08:30 to 13:20 local time, from the day before these rows are loaded to a
-- week after, with a blackout from 10:00 to 10:15.
WITH RECURSIVE days(d) AS (
    SELECT date('now', 'localtime', '-1 day')
    UNION ALL SELECT date(d, '+1 day') FROM days WHERE d < date('now', 'localtime', '+7 days'))
INSERT INTO tblTradingHours (commodity, extension, instrument, type, td, open, close, maskstart, maskend)
SELECT 'C ', 'Comdty', instrument, 'Electronic', d, datetime(d, '+510 minutes'), datetime(d, '+800 minutes'),
       datetime(d, '+600 minutes'), datetime(d, '+615 minutes')
FROM days, (SELECT 'Future' AS instrument UNION ALL SELECT 'Call Option');
