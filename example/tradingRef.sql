-- Sample rows for the example: corn (C) futures and calls on CBT, whose order-system exchange is CM.
INSERT INTO tradingReferenceExchange (code, name, Timezone, fidessa_exchange)
VALUES ('CBT', 'Chicago Board of Trade', 'America/Chicago', 'CM');

INSERT INTO tradingReferenceCommodity (commodity, extension, instrument, name, exchange, fim, fidessa_price_factor, glFactor,
                                       ValueOf1Point, tickSize, fidessa_strike_precision, regular_local_close_time, fixing_time)
VALUES ('C ', 'Comdty', 'Future', 'Corn', 'CBT', 'ZC', 1, 50, '50', '0.25', 0, '13:20', '13:15'),
       ('C ', 'Comdty', 'Call Option', 'Corn calls', 'CBT', 'ZC', 1, 50, '50', '0.125', 1, '13:20', 'close(C Comdty Future)+10');
