-- Schema of the trading database, in SQLite's dialect as the SQL Server stand-in runs it.
CREATE TABLE tblTradingUniverse (
    contract_onedigit VARCHAR(50),
    contract_twodigit VARCHAR(50) NOT NULL,
    commodity VARCHAR(50),
    extension VARCHAR(50) NOT NULL,
    instrument VARCHAR(50) NOT NULL,
    strategies VARCHAR,
    field VARCHAR,
    month VARCHAR(50),
    year VARCHAR(50),
    PRIMARY KEY (contract_twodigit, extension, instrument)
);

CREATE TABLE tblTrading (
    tradeID UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    cdate DATETIME NOT NULL,
    qty DECIMAL(18,0) NOT NULL,
    contract VARCHAR(50) NOT NULL,
    price DECIMAL(20,8) NOT NULL,
    account VARCHAR(50) NOT NULL,
    source VARCHAR(50) NOT NULL,
    comment NTEXT,
    commodity VARCHAR(50) GENERATED ALWAYS AS (commo),
    sendToBO BIT,
    cdateonly DATETIME GENERATED ALWAYS AS (date(cdate)),
    traderName VARCHAR(30),
    percent2 DECIMAL(4,4),
    percent DECIMAL(18,4),
    last_price DECIMAL(20,4),
    nwUID VARCHAR(50),
    high_low_price VARCHAR(50),
    status VARCHAR(50),
    via VARCHAR(10),
    alertLow DECIMAL(20,4),
    alertHigh DECIMAL(20,4),
    expiry DATETIME,
    birth DATETIME,
    freetext VARCHAR(150),
    parentOrder UNIQUEIDENTIFIER,
    automateTag INT,
    strategy VARCHAR(50),
    contract_twodigit VARCHAR(50),
    commo VARCHAR(50),
    extension VARCHAR(50),
    ticker VARCHAR(101) GENERATED ALWAYS AS (contract || ' ' || extension),
    validity VARCHAR(50),
    instrument VARCHAR(50)
);

CREATE TABLE itradelogs (
    timestamp DATETIME NOT NULL,
    tradedate VARCHAR(100),
    contract VARCHAR(100) NOT NULL,
    extension VARCHAR(100) NOT NULL,
    account VARCHAR(100) NOT NULL,
    qty VARCHAR(100) NOT NULL,
    price VARCHAR(100) NOT NULL,
    action VARCHAR(100) NOT NULL,
    comments VARCHAR,
    PRIMARY KEY (timestamp, contract, extension, account, qty, price, action)
);

CREATE TABLE tblTradingHours (
    commodity VARCHAR(50),
    extension VARCHAR(50),
    instrument VARCHAR(50),
    type VARCHAR(50),
    td DATETIME NOT NULL,
    open DATETIME NOT NULL,
    close DATETIME NOT NULL,
    maskstart DATETIME,
    maskend DATETIME
);
