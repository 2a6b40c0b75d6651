-- TEMPORARY: the few tables the data-layer tests need until the schema scripts land (branch schema).
CREATE TABLE tbl_user (
    Id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    username nvarchar(50) NULL,
    password nvarchar(100) NULL,
    isServisUser bit NOT NULL DEFAULT 0,
    isAdmin bit NOT NULL DEFAULT 0,
    useUserExit bit NOT NULL DEFAULT 0,
    logUserExit bit NOT NULL DEFAULT 0,
    logInfoDoc bit NOT NULL DEFAULT 0,
    firm_id bigint NOT NULL DEFAULT 0,
    credate datetime NULL DEFAULT (GETDATE()),
    statu bit NOT NULL DEFAULT 1
);
CREATE TABLE ConnectionSet (
    Id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CompanyId nvarchar(50) NULL,
    WarehouseId nvarchar(50) NULL,
    ConnectionString nvarchar(max) NULL,
    status bit NOT NULL DEFAULT 1,
    credate datetime NULL,
    UserId bigint NOT NULL
);
CREATE TABLE tbl_log_send_item (
    Id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    headerId bigint NOT NULL,
    kalemno nvarchar(50) NULL,
    sku nvarchar(50) NULL,
    lot1 nvarchar(50) NULL,
    lot2 nvarchar(50) NULL,
    lot3 nvarchar(50) NULL,
    miktar decimal(18,5) NOT NULL,
    miktar2 decimal(18,5) NOT NULL,
    miktar3 decimal(18,5) NOT NULL,
    birim nvarchar(10) NULL
);
