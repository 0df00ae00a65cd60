-- Schema of the tradingRef database, in SQLite's dialect as the SQL Server stand-in runs it.
CREATE TABLE tradingReferenceAccount (
    commodity VARCHAR(50) NOT NULL,
    extension VARCHAR(50) NOT NULL,
    instrument VARCHAR(50) NOT NULL,
    account VARCHAR(50) NOT NULL,
    maxLongPerDay INT,
    maxShortPerDay INT,
    maxPerOrder INT,
    maxGunSize INT,
    PRIMARY KEY (commodity, extension, instrument, account)
);

CREATE TABLE FidessaSubAccount (
    Exchange VARCHAR(50) NOT NULL,
    Account VARCHAR(50) NOT NULL,
    SubAccountCode VARCHAR(50),
    CounterPartyCode VARCHAR(50),
    PRIMARY KEY (Exchange, Account)
);

CREATE TABLE tblAutomateTag (
    commodity VARCHAR(50) NOT NULL PRIMARY KEY,
    tag INT NOT NULL
);

CREATE TABLE tblDynaBirth (
    contract VARCHAR(50) NOT NULL,
    strategyBuy VARCHAR(50) NOT NULL,
    strategySell VARCHAR(50) NOT NULL,
    active BIT,
    account VARCHAR(50) NOT NULL,
    PRIMARY KEY (contract, strategyBuy, strategySell, account)
);

CREATE TABLE tblStrategyAccountMapping (
    strategy VARCHAR(100),
    account VARCHAR(100) NOT NULL PRIMARY KEY,
    brokeraccount VARCHAR(100)
);

CREATE TABLE tradingReferenceExchange (
    code VARCHAR(50) NOT NULL PRIMARY KEY,
    name VARCHAR(100),
    Timezone VARCHAR(50),
    Timezone_R VARCHAR(50),
    fidessa_exchange VARCHAR(50),
    mic_code VARCHAR(50),
    links VARCHAR
);

CREATE TABLE tradingReferenceCommodity (
    commodity VARCHAR(50) NOT NULL,
    extension VARCHAR(50) NOT NULL,
    instrument VARCHAR(50) NOT NULL,
    name VARCHAR(100),
    exchange VARCHAR(50),
    sector VARCHAR(50),
    ccy VARCHAR(50),
    ric VARCHAR(50),
    orderNo INT,
    glFactor DECIMAL(18,6),
    local_open_time VARCHAR(50) GENERATED ALWAYS AS (COALESCE(override_local_open_time, regular_local_open_time)),
    regular_local_open_time VARCHAR(50),
    override_local_open_time VARCHAR(50),
    local_close_time VARCHAR(50) GENERATED ALWAYS AS (COALESCE(override_local_close_time, regular_local_close_time)),
    regular_local_close_time VARCHAR(50),
    override_local_close_time VARCHAR(50),
    pre_open_auction VARCHAR(50),
    electronic_open_time VARCHAR(50) GENERATED ALWAYS AS (COALESCE(override_electronic_open_time, regular_electronic_open_time)),
    regular_electronic_open_time VARCHAR(50),
    override_electronic_open_time VARCHAR(50),
    electronic_close_time VARCHAR(50) GENERATED ALWAYS AS (COALESCE(override_electronic_close_time, regular_electronic_close_time)),
    regular_electronic_close_time VARCHAR(50),
    override_electronic_close_time VARCHAR(50),
    first_session_close_time VARCHAR(50),
    second_session_open_time VARCHAR(50),
    secondSessionNewID BIT,
    mondayOpenOffset VARCHAR(50),
    fixing_time VARCHAR(250),
    local_preopen_time VARCHAR(50) GENERATED ALWAYS AS (COALESCE(override_local_preopen_time, regular_local_preopen_time)),
    regular_local_preopen_time VARCHAR(50),
    override_local_preopen_time VARCHAR(50),
    local_openauction_time VARCHAR(50) GENERATED ALWAYS AS (COALESCE(override_local_openauction_time, regular_local_openauction_time)),
    regular_local_openauction_time VARCHAR(50),
    override_local_openauction_time VARCHAR(50),
    tickSize VARCHAR(50),
    ValueOf1Point VARCHAR(50),
    fim VARCHAR(50),
    fidessa_price_factor DECIMAL(18,6),
    isTradable BIT,
    display VARCHAR(50),
    LMETicker VARCHAR(50),
    bbg_strike_precision DECIMAL(18,6),
    strike_increment DECIMAL(18,4),
    fidessa_strike_precision DECIMAL(18,6),
    exchange_factor DECIMAL(18,6),
    fim_formula VARCHAR,
    contract_instruction_deadline INT,
    friday_close_offset VARCHAR(50),
    min_order_size INT,
    tas_format VARCHAR,
    cabinet_price DECIMAL(18,9),
    cmeGroupCode VARCHAR,
    is_tas BIT,
    PRIMARY KEY (commodity, extension, instrument)
);

CREATE TABLE FidessaIrregularTickers (
    contract VARCHAR(50),
    value VARCHAR(50)
);

CREATE TABLE tradingRefCommodity (
    commo VARCHAR(50),
    exchange VARCHAR(50)
);
