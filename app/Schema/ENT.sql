-- ENT: the integration/log database (logs, service users and their connections, tasks, mail,
-- licences, WebUI, EllevelTV). Tables from the [Table] models and the hand-written SQL.

CREATE TABLE ConnectionSet (
    Id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CompanyId nvarchar(100),
    WarehouseId nvarchar(100),
    ConnectionString nvarchar(max),
    status bit,
    credate datetime,
    UserId bigint
);

CREATE TABLE sys_branch (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    company_id int,
    tanim nvarchar(100),
    loginkod nvarchar(100)
);

CREATE TABLE sys_company (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    tanim nvarchar(100),
    credate datetime DEFAULT (getdate())
);

CREATE TABLE sys_firm (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    company_id int,
    tanim nvarchar(100),
    loginkod nvarchar(100),
    tms_id int,
    credate datetime DEFAULT (getdate()),
    company_name nvarchar(100)
);

CREATE TABLE sys_form_auth (
    Id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    user_id bigint,
    menu_id bigint,
    can_sel bit,
    can_ins bit,
    can_upd bit,
    can_del bit
);

CREATE TABLE sys_mail (
    Id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Task_Id bigint,
    MessageType int,
    Subject nvarchar(100),
    [To] nvarchar(max),
    Cc nvarchar(max),
    Status int,
    CreatedAt datetime DEFAULT (getdate()),
    SendAt datetime,
    HtmlTableData nvarchar(max)
);

CREATE TABLE sys_mail_body (
    Id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Mail_Id bigint,
    Message_body nvarchar(max),
    Status int,
    CreatedAt datetime DEFAULT (getdate())
);

CREATE TABLE sys_menu (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    folder int,
    subfolder int,
    menuitem int,
    tanim nvarchar(100),
    formkod nvarchar(100),
    lang nvarchar(100),
    folder_desc nvarchar(100),
    menu_id int,
    auth_id int,
    menuorder int
);

CREATE TABLE sys_Parameter (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    parametre_kod nvarchar(100),
    parametre_tip nvarchar(100),
    sirket_kod nvarchar(100),
    branch_id int,
    hareket_kod nvarchar(100),
    parametre_deger int,
    aciklama nvarchar(100),
    credate datetime DEFAULT (getdate()),
    upddate datetime
);

CREATE TABLE sys_sender_mail (
    Id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    project_id bigint,
    host nvarchar(100),
    port int,
    mail nvarchar(100),
    display_name nvarchar(100),
    username nvarchar(100),
    password nvarchar(100),
    enable_ssl bit
);

CREATE TABLE sys_user (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    company_id int,
    branch_id int,
    firm_id int,
    type int,
    username nvarchar(100),
    password nvarchar(100),
    tip nvarchar(100),
    company nvarchar(100),
    branch nvarchar(100),
    firm nvarchar(100),
    tms_id bigint,
    CreatedAt datetime DEFAULT (getdate()),
    CreatedBy bigint,
    UpdatedAt datetime,
    UpdatedBy bigint,
    DeletedAt datetime,
    DeletedBy bigint,
    IsDeleted bit,
    last_tryDate datetime,
    pwd_tryCount int
);

CREATE TABLE sys_user_firm (
    Id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    user_id bigint,
    firm_id bigint
);

CREATE TABLE tbl_al_connection (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    conn_name nvarchar(100),
    conn_info nvarchar(max),
    conn_type tinyint,
    crt_date datetime DEFAULT (getdate())
);

CREATE TABLE tbl_al_device (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    licence_id bigint,
    device_id nvarchar(max),
    device_name nvarchar(100),
    crt_date datetime DEFAULT (getdate()),
    linkCount bigint,
    lastActionDate datetime
);

CREATE TABLE tbl_al_device_conn (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    device_id bigint,
    conn_id bigint
);

CREATE TABLE tbl_al_device_request (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    licence_id bigint,
    licence_user nvarchar(100),
    device_id nvarchar(max),
    device_name nvarchar(100),
    ip_address nvarchar(100),
    version nvarchar(100),
    crt_date datetime DEFAULT (getdate())
);

CREATE TABLE tbl_al_licence (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    sistem nvarchar(100),
    username nvarchar(100),
    licence nvarchar(max),
    crt_date datetime DEFAULT (getdate()),
    crt_user int,
    upd_date datetime,
    upd_user int
);

CREATE TABLE tbl_al_licence_conn (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    licence_id bigint,
    conn_id bigint
);

CREATE TABLE tbl_al_licence_log (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    sistem nvarchar(100),
    customer_no nvarchar(100),
    customer_name nvarchar(100),
    username nvarchar(100),
    process_name nvarchar(100),
    device_id nvarchar(max),
    device_name nvarchar(100),
    message nvarchar(max),
    version nvarchar(100),
    source_address nvarchar(100),
    isError bit,
    crt_date datetime DEFAULT (getdate()),
    keydate int
);

CREATE TABLE tbl_hh_request_docdata (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    masterId bigint,
    document nvarchar(max),
    result_document nvarchar(max)
);

CREATE TABLE tbl_hh_request_log (
    Id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    personelNo nvarchar(100),
    connection_name nvarchar(100),
    version nvarchar(100),
    device_name nvarchar(100),
    device_id nvarchar(100),
    ipAddress nvarchar(100),
    api_url nvarchar(100),
    event_name nvarchar(100),
    func_name nvarchar(100),
    request nvarchar(max),
    response nvarchar(max),
    sistem tinyint,
    firm nvarchar(100),
    sirket nvarchar(100),
    depo nvarchar(100),
    isError bit,
    message nvarchar(max),
    keydate int,
    credate datetime DEFAULT (getdate())
);

CREATE TABLE tbl_kargo_status_log (
    Id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    firm_id bigint,
    siparis_no nvarchar(100),
    kargo_firma nvarchar(100),
    kargo_no nvarchar(100),
    cikis_sube nvarchar(100),
    cikis_sube_desc nvarchar(100),
    teslim_sube nvarchar(100),
    teslim_sube_desc nvarchar(100),
    teslim_tarih datetime,
    teslim_alan nvarchar(100),
    kargo_statu nvarchar(100),
    kargo_statu_desc nvarchar(100),
    kargo_takip_url nvarchar(max),
    credate datetime,
    statu tinyint
);

CREATE TABLE tbl_log_receive_docdata (
    Id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    masterId bigint,
    document nvarchar(max),
    result_document nvarchar(max)
);

CREATE TABLE tbl_log_receive_document (
    Id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    masterId bigint,
    docId bigint,
    uniqueKeyId bigint,
    document nvarchar(max),
    keydate int,
    result_document nvarchar(max)
);

CREATE TABLE tbl_log_receive_header (
    Id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    masterId bigint,
    uniqueKeyId bigint,
    sirket nvarchar(100),
    depo nvarchar(100),
    firmakod nvarchar(100),
    belgeno nvarchar(100),
    referans_belgeno nvarchar(100),
    harekettipi nvarchar(100),
    receive_status nvarchar(100),
    receive_date datetime,
    keydate int,
    send_status nvarchar(100),
    send_date datetime
);

CREATE TABLE tbl_log_receive_item (
    Id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    headerId bigint,
    kalemno nvarchar(100),
    sku nvarchar(100),
    miktar decimal(18,4),
    birim nvarchar(100)
);

CREATE TABLE tbl_log_receive_master (
    Id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    logtype nvarchar(100),
    firma_id bigint,
    user_id bigint,
    sistem nvarchar(100),
    program nvarchar(100),
    operasyon nvarchar(100),
    messageFlowId bigint,
    receive_status nvarchar(100),
    receive_date datetime,
    username nvarchar(100),
    credate datetime,
    keydate int,
    IPaddress nvarchar(100),
    EllevelDB nvarchar(100),
    fileName nvarchar(100),
    send_status nvarchar(100),
    send_date datetime
);

CREATE TABLE tbl_log_receive_response (
    Id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    logType nvarchar(100),
    logmasterId bigint,
    uniqueKeyId bigint,
    insertId bigint,
    isError bit,
    resultCode nvarchar(100),
    message nvarchar(max),
    keydate int
);

CREATE TABLE tbl_log_receive_userexit (
    Id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    masterId bigint,
    uniqueKeyId bigint,
    userexit_doc nvarchar(max),
    credate datetime,
    keydate int
);

CREATE TABLE tbl_log_send_docdata (
    Id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    masterId bigint,
    document nvarchar(max),
    result_document nvarchar(max)
);

CREATE TABLE tbl_log_send_document (
    Id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    masterId bigint,
    docId bigint,
    uniqueKeyId bigint,
    document nvarchar(max),
    keydate int,
    result_document nvarchar(max)
);

CREATE TABLE tbl_log_send_header (
    Id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    masterId bigint,
    uniqueKeyId bigint,
    sirket nvarchar(100),
    depo nvarchar(100),
    belgeno nvarchar(100),
    referans_belgeno nvarchar(100),
    harekettipi nvarchar(100),
    send_status nvarchar(100),
    send_date datetime,
    keydate int,
    credate datetime DEFAULT (getdate())
);

CREATE TABLE tbl_log_send_item (
    Id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    headerId bigint,
    kalemno nvarchar(100),
    sku nvarchar(100),
    lot1 nvarchar(100),
    lot2 nvarchar(100),
    lot3 nvarchar(100),
    miktar decimal(18,4),
    miktar2 decimal(18,4),
    miktar3 decimal(18,4),
    birim nvarchar(100)
);

CREATE TABLE tbl_log_send_master (
    Id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    logtype int,
    firma_id bigint,
    user_id bigint,
    sistem nvarchar(100),
    program nvarchar(100),
    operasyon nvarchar(100),
    messageFlowId bigint,
    send_status nvarchar(100),
    send_date datetime,
    username nvarchar(100),
    credate datetime,
    keydate int,
    fileName nvarchar(100)
);

CREATE TABLE tbl_log_send_response (
    Id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    logType nvarchar(100),
    logmasterId bigint,
    uniqueKeyId bigint,
    isError bit,
    resultCode nvarchar(100),
    message nvarchar(max),
    keydate int
);

CREATE TABLE tbl_task_config (
    Id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    task_id bigint,
    conf_name nvarchar(100),
    sql_list nvarchar(max),
    sql_master nvarchar(max),
    sql_detail nvarchar(max),
    sql_success nvarchar(max),
    sql_prop1 nvarchar(max),
    sql_prop2 nvarchar(max),
    credate datetime DEFAULT (getdate()),
    connStr nvarchar(max),
    user_id bigint,
    firm_id bigint,
    saveInfoDoc bit,
    errorLogPeriod int,
    RowID nvarchar(100),
    runFromAPI bit
);

CREATE TABLE tbl_task_ignoretxt (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    task_id bigint,
    ignore_txt nvarchar(max),
    ignore_stat int,
    credate datetime DEFAULT (getdate())
);

CREATE TABLE tbl_task_master (
    Id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    task_name nvarchar(100),
    task_desc nvarchar(100),
    task_type nvarchar(100),
    isActive bit,
    sch_type nvarchar(100),
    sch_attime time,
    sch_period int,
    sch_logPeriod int,
    sch_period_type nvarchar(100),
    sch_lastrun datetime,
    sch_last_result nvarchar(max),
    project_id bigint,
    calisma_sira int,
    settings nvarchar(max),
    credate datetime DEFAULT (getdate()),
    saveInfoDoc bit
);

CREATE TABLE tbl_task_project (
    Id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    project_name nvarchar(100),
    firm_id bigint,
    service_user bigint,
    isActive bit,
    settings nvarchar(max),
    creuser bigint,
    credate datetime DEFAULT (getdate())
);

CREATE TABLE tbl_task_project_runner (
    Id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    project_id bigint,
    project_exe_path nvarchar(100),
    calisma_sira int,
    isActive bit,
    last_run datetime,
    last_run_result nvarchar(max),
    credate datetime DEFAULT (getdate()),
    project_name nvarchar(100)
);

CREATE TABLE tbl_task_type (
    Id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    task_type nvarchar(100),
    aciklama nvarchar(100),
    mail_task bit,
    credate datetime DEFAULT (getdate())
);

CREATE TABLE tbl_tv_project (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(100),
    firm_id int,
    user_id bigint,
    [desc] nvarchar(100),
    p_settings nvarchar(max),
    settings nvarchar(max),
    cr_date datetime DEFAULT (getdate()),
    cr_user int
);

CREATE TABLE tbl_tv_project_media (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    project_id int,
    tanim nvarchar(100),
    media_type int,
    media_link nvarchar(100),
    media_data varbinary(max),
    cr_date datetime DEFAULT (getdate())
);

CREATE TABLE tbl_tv_slide (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    project_id bigint,
    name nvarchar(100),
    page_name nvarchar(100),
    [desc] nvarchar(100),
    type int,
    title nvarchar(100),
    duration int,
    slide_order int,
    settings nvarchar(max),
    cr_date datetime DEFAULT (getdate()),
    cr_user int,
    isActive bit,
    dataRetrievePeriodDk int,
    parent_slide_id bigint,
    slide_id bigint
);

CREATE TABLE tbl_tv_slide_datasource (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    slide_id bigint,
    name nvarchar(100),
    data_type int,
    type int,
    data nvarchar(max),
    cr_date datetime DEFAULT (getdate())
);

CREATE TABLE tbl_tv_slide_media (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    slide_id int,
    media_id int,
    cr_date datetime DEFAULT (getdate())
);

CREATE TABLE tbl_user (
    Id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    username nvarchar(100),
    password nvarchar(100),
    isServisUser bit,
    isAdmin bit,
    useUserExit bit,
    logUserExit bit,
    logInfoDoc bit,
    firm_id bigint,
    credate datetime DEFAULT (getdate()),
    statu bit,
    connStr nvarchar(max),
    token nvarchar(max)
);

CREATE TABLE tbl_userExit (
    Id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    user_id bigint,
    service_name nvarchar(100),
    table_name nvarchar(100),
    prop_table nvarchar(100),
    sql_text nvarchar(max),
    isActive bit,
    credate datetime DEFAULT (getdate()),
    declare_text nvarchar(max),
    select_text nvarchar(max)
);
