-- The SaleStore Running tables: one column per model property (the *_Encrypt ones aside), the key generated.

CREATE TABLE IF NOT EXISTS SALESTOREPROINST (
    SALESTOREPROINST_ID serial PRIMARY KEY,
    PROINST_ID integer,
    ACCEPT_CODE varchar(1000),
    CREATEDATE timestamp,
    STAFF_ID integer,
    STAFF_NAME varchar(1000),
    DEPT_NAME varchar(1000),
    DEPT_ID integer,
    ENDDATE timestamp,
    PROINT_NEXTID integer,
    PROINST_DESC varchar(1000)
);

CREATE TABLE IF NOT EXISTS APPROVED (
    APPROVED_ID serial PRIMARY KEY,
    SALESTOREPROINST_ID integer,
    APPROVED_TYPE smallint,
    APPROVED_INFO varchar(1000),
    APPROVED_STAFF varchar(1000),
    APPROVED_DATE timestamp,
    APPROVED_MARK smallint
);

CREATE TABLE IF NOT EXISTS BACKCOMMODITY (
    BACKCOMMODITY_ID serial PRIMARY KEY,
    SERVERPART_ID integer,
    SERVERPART_NAME varchar(1000),
    SERVERPARTSHOP_ID integer,
    SHOPNAME varchar(1000),
    SERVERPARTSTOCK_ID integer,
    SALESTOREPROINST_ID integer,
    COMMODITY_NAME varchar(1000),
    COMMODITY_CODE varchar(1000),
    COMMODITY_BARCODE varchar(1000),
    BACK_COUNT double precision,
    COMMODITY_ID integer,
    BACK_DATE timestamp,
    SUPPLIER_ID integer,
    SUPPLIER_NAME varchar(1000),
    PURCHASE_TAXPRICE double precision,
    PURCHASE_PRICE double precision,
    BACKTAXPRICE double precision,
    BACKPRICE double precision,
    BACK_DESC varchar(1000),
    BACK_SELLPRICE double precision,
    BACK_SELLTAXPRICE double precision,
    SELLPRICE double precision,
    SELLTAXPRICE double precision
);

CREATE TABLE IF NOT EXISTS LOSSPROFITGOODS (
    LOSSPROFITGOODS_ID serial PRIMARY KEY,
    SERVERPART_ID integer,
    SERVERPART_NAME varchar(1000),
    SERVERPARTSHOP_ID integer,
    SHOPNAME varchar(1000),
    SERVERPARTSTOCK_ID integer,
    SALESTOREPROINST_ID integer,
    COMMODITY_ID integer,
    COMMODITY_NAME varchar(1000),
    COMMODITY_CODE varchar(1000),
    COMMODITY_BARCODE varchar(1000),
    LOSSPROFIT_COUNT double precision,
    LOSSPROFIT_DATE timestamp,
    SUPPLIER_ID integer,
    SUPPLIER_NAME varchar(1000),
    PURCHASE_TAXPRICE double precision,
    PURCHASE_PRICE double precision,
    LOSSPROFIT_TAXPRICE double precision,
    LOSSPROFIT_PRICE double precision,
    SELLTAXPRICE double precision,
    SELLPRICE double precision,
    LOSSPROFIT_SELLTAXPRICE double precision,
    LOSSPROFIT_SELLPRICE double precision,
    LOSSPROFIT_DESC varchar(1000)
);

CREATE TABLE IF NOT EXISTS MODIFYFROMSTORAGE (
    MODIFYFROMSTORAGE_ID serial PRIMARY KEY,
    SALESTOREPROINST_ID integer,
    TABLE_NAME varchar(1000),
    MODIFYFROMSTORAGE_INDEX integer,
    FIELD_NAME varchar(1000),
    FIELD_VALUE varchar(1000)
);

CREATE TABLE IF NOT EXISTS PREPARECOMMODITY (
    PREPARECOMMODITY_ID serial PRIMARY KEY,
    TRANSFERPRICE double precision,
    SELLPRICE double precision,
    SELLTAXPRICE double precision,
    TRANSFER_DESC varchar(1000),
    TRANSFER_SELLPRICE double precision,
    TRANSFER_SELLTAXPRICE double precision,
    SERVERPART_ID integer,
    SERVERPART_NAME varchar(1000),
    SERVERPARTSHOP_ID integer,
    SHOPNAME varchar(1000),
    PREPAREDATE timestamp,
    PREPARECOUNT double precision,
    TARGETSHOP_ID integer,
    TARGETSHOP_NAME varchar(1000),
    TARGETSERVERPART_ID integer,
    TARGETSERVERPART_NAME varchar(1000),
    SUPPLIER_ID integer,
    SUPPLIER_NAME varchar(1000),
    PURCHASE_TAXPRICE double precision,
    PURCHASE_PRICE double precision,
    TRANSFERTAXPRICE double precision,
    SALESTOREPROINST_ID integer,
    SERVERPARTSTOCK_ID integer,
    COMMODITY_ID integer,
    COMMODITY_NAME varchar(1000),
    COMMODITY_CODE varchar(1000),
    COMMODITY_BARCODE varchar(1000)
);

CREATE TABLE IF NOT EXISTS RECEIVECOMMODITY (
    RECEIVECOMMODITY_ID serial PRIMARY KEY,
    SERVERPARTSTOCK_ID integer,
    SALESTOREPROINST_ID integer,
    COMMODITY_NAME varchar(1000),
    COMMODITY_CODE varchar(1000),
    COMMODITY_BARCODE varchar(1000),
    RECEIVE_COUNT double precision,
    COMMODITY_ID integer,
    RECEIVE_DATE timestamp,
    SUPPLIER_ID integer,
    SUPPLIER_NAME varchar(1000),
    PURCHASE_TAXPRICE double precision,
    PURCHASE_PRICE double precision,
    RECEIVETAXPRICE double precision,
    RECEIVEPRICE double precision,
    RECEIVE_DESC varchar(1000),
    RECEIVE_SELLPRICE double precision,
    RECEIVE_SELLTAXPRICE double precision,
    SELLPRICE double precision,
    SELLTAXPRICE double precision,
    SERVERPART_ID integer,
    SERVERPART_NAME varchar(1000),
    SERVERPARTSHOP_ID integer,
    SHOPNAME varchar(1000)
);
