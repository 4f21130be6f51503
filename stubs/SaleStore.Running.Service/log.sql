-- The operation log of the service stand-in: log transactions, their actions, and each touched row as it was before.
CREATE TABLE IF NOT EXISTS LOG_TRANSACTION (
    LOGTRANSACTION_ID bigserial PRIMARY KEY,
    LOGTRANSACTION_KEYVALUE varchar(1000),
    LOGTRANSACTION_MODEL smallint,
    LOGTRANSACTION_STATE smallint
);

CREATE TABLE IF NOT EXISTS LOG_ACTION (
    LOGACTION_ID bigserial PRIMARY KEY,
    LOGTRANSACTION_ID bigint REFERENCES LOG_TRANSACTION,
    TABLE_NAME varchar(100),
    ACTION_TYPE varchar(10)
);

CREATE TABLE IF NOT EXISTS LOG_ROWDETAIL (
    LOGROWDETAIL_ID bigserial PRIMARY KEY,
    LOGACTION_ID bigint REFERENCES LOG_ACTION,
    ROW_ID integer,
    ROW_BEFORE jsonb
);
