-- Database of the canteen ordering site (dingcan), for Microsoft SQL Server.
-- Run on an empty database, then seed.sql. Batches are separated by GO.
--
-- Tables (the site reads a table's rows "in order" through <table>_order):
--   addressb    regions, three levels (ParentID), that delivery buildings belong to
--   admin       back-office accounts: name, MD5 password, rights codes (admin_manage)
--   admincl     back-office account levels (admin.admincl_id)
--   adminrz     back-office login log
--   bbsb        article sections (2 = ordering guide, 3 = announcements)
--   bbsztb      articles of a section (guides, announcements)
--   bbstzb      online top-up requests (type, amount, member)
--   databack    database backups made by p_backupdb
--   date        the three orderable days (1 today, 2 tomorrow, 3 day after)
--   dtime       delivery time slots; dtime_swxw 0 = lunch, 1 = dinner
--   dtime1      meal periods: 0 lunch, 1 dinner; dtime1_order of row 0 = hour dividing them
--   Message     guestbook messages and replies
--   opaytype    payment types: 1 cash, 2 balance
--   orderb      current orders (one row per order; orderb_bm is the key)
--   orderipb    IP addresses barred from ordering
--   orderlsb    history orders, same columns as orderb (settled orders are moved here)
--   ordermb     order lines, one row per portion ordered
--   ordermmb    order lines split per dish, the counts the stock checks add up
--   orderztb    order states 1-6
--   sellclass   sales classes of dishes
--   store       shops (one in this edition, 51)
--   storeds     delivery buildings of a shop
--   storedssx   delivery zones: minimum order amount and the message below it
--   storegs     companies/floors inside a building, as customers typed them
--   uczb        prepaid cards
--   userb       members (userb_id is the login name, userb_zh the balance)
--   userlxb     member types
--   userxxb     last delivery details per client IP
--   uzhb        member balance log (top-ups)
--   veg         dishes
--   vegfj       side-dish groups (vegfj_value lists dish ids)
--   veglei      dish groups shown as menu tabs
--   vegptz      packages of a dish (price, side-dish groups)
--   vegsell     the day's limits per shop and dish: dsw_ lunch, dxw_ dinner;
--               *_count planned, *_sellcount sold, *_leftcount remaining;
--               rows without a date mark the dishes a shop sells
--   vegsell1    saved menus (copies of vegsell) to reuse on another day
--   xtrzb       system log (order state changes, deletions)
--   xtsqlb      stored SQL statements (kept for the model classes)
--   xtxxb       site texts, loaded into Application as xtxxb<row><column>
--   xxkgb       site switches and settings, loaded into Application as xxkgb<row><column>

CREATE TABLE addressb (
    addressb_id int IDENTITY(1,1) PRIMARY KEY,
    addressb_Name nvarchar(50) NULL,
    addressb_ParentID int NULL,
    addressb_Level int NULL,
    addressb_IsOpen bit NULL,
    addressb_IsZXS bit NULL,
    addressb_order int NULL
)
GO
CREATE TABLE admin (
    admin_id int IDENTITY(1,1) PRIMARY KEY,
    admin_name nvarchar(50) NOT NULL,
    admin_pwd nvarchar(50) NOT NULL,
    admin_manage nvarchar(200) NULL,
    admin_typename nvarchar(50) NULL,
    admincl_id int NULL,
    admin_ip nvarchar(50) NULL,
    admin_date datetime NULL,
    admin_order int NULL
)
GO
CREATE TABLE admincl (
    admincl_id int IDENTITY(1,1) PRIMARY KEY,
    admincl_limit nvarchar(200) NULL
)
GO
CREATE TABLE adminrz (
    adminrz_id int IDENTITY(1,1) PRIMARY KEY,
    admin_name nvarchar(50) NULL,
    adminrz_ip nvarchar(50) NULL,
    adminrz_date datetime NULL DEFAULT (getdate())
)
GO
CREATE TABLE bbsb (
    bbsb_id int IDENTITY(1,1) PRIMARY KEY,
    bbsb_name nvarchar(50) NULL,
    bbsb_banzhu nvarchar(50) NULL,
    bbsb_zt bit NULL,
    bbsb_order int NULL
)
GO
CREATE TABLE bbsztb (
    bbsztb_id int IDENTITY(1,1) PRIMARY KEY,
    bbsb_id int NULL,
    bbsztb_name nvarchar(200) NULL,
    bbsztb_text ntext NULL,
    bbsztb_date datetime NULL DEFAULT (getdate()),
    bbsztb_udate datetime NULL,
    bbsztb_zt bit NOT NULL DEFAULT (1),
    bbsztb_dj int NULL,
    bbsztb_hf int NULL,
    bbsztb_idid int NULL,
    userb_id nvarchar(50) NULL,
    bbsztb_order int NULL
)
GO
CREATE TABLE bbstzb (
    bbstzb_id bigint NOT NULL PRIMARY KEY,
    bbstzb_name nvarchar(50) NULL,
    bbstzb_text nvarchar(50) NULL,
    bbstzb_zt int NULL,
    bbstzb_date datetime NULL,
    bbstzb_dj int NULL,
    bbstzb_hf int NULL,
    bbsztb_id int NULL,
    bbsztb_name nvarchar(200) NULL,
    userb_id nvarchar(50) NULL
)
GO
CREATE TABLE databack (
    databack_id int IDENTITY(1,1) PRIMARY KEY,
    databack_path nvarchar(700) NULL,
    databack_date datetime NULL DEFAULT (getdate()),
    databack_order int NULL
)
GO
CREATE TABLE date (
    date_id int NOT NULL PRIMARY KEY,
    date_name datetime NULL,
    date_text nvarchar(50) NULL,
    date_zt bit NOT NULL DEFAULT (1),
    date_order int NULL
)
GO
CREATE TABLE dtime (
    dtime_id int IDENTITY(1,1) PRIMARY KEY,
    dtime_name nvarchar(20) NOT NULL,
    dtime_swxw int NULL,
    dtime_zt bit NOT NULL DEFAULT (1),
    dtime1_id int NULL,
    dtime_order int NULL
)
GO
CREATE TABLE dtime1 (
    dtime1_id int NOT NULL PRIMARY KEY,
    dtime1_name nvarchar(20) NULL,
    dtime1_order int NULL
)
GO
CREATE TABLE Message (
    Message_id int IDENTITY(1,1) PRIMARY KEY,
    Message_name nvarchar(50) NULL,
    Message_type nvarchar(20) NULL,
    Message_text ntext NULL,
    Message_back ntext NULL,
    Message_date datetime NULL DEFAULT (getdate()),
    Message_state int NULL,
    store_id int NULL,
    Message_order int NULL
)
GO
CREATE TABLE opaytype (
    opaytype_id int NOT NULL PRIMARY KEY,
    opaytype_name nvarchar(50) NULL
)
GO
CREATE TABLE orderb (
    orderb_bm int IDENTITY(1,1) PRIMARY KEY,
    orderb_id nvarchar(20) NULL,
    orderb_date datetime NULL,
    dtime_name nvarchar(20) NULL,
    orderb_scdate datetime NULL,
    orderb_xddate datetime NULL DEFAULT (getdate()),
    store_id int NULL,
    userb_id nvarchar(50) NULL,
    orderb_name nvarchar(50) NULL,
    orderb_dh nvarchar(50) NULL,
    orderb_dz nvarchar(200) NULL,
    orderb_fdds nvarchar(200) NULL,
    orderb_vegname nvarchar(500) NULL,
    orderb_je money NULL,
    orderb_zk float NULL,
    orderb_zkje money NULL,
    opaytype_id int NULL,
    orderztb_id int NULL,
    orderb_zt int NULL DEFAULT (1),
    orderb_dcfs nvarchar(50) NULL,
    orderb_ip nvarchar(50) NULL,
    orderb_order int NULL
)
GO
CREATE TABLE orderipb (
    orderipb_id int IDENTITY(1,1) PRIMARY KEY,
    orderipb_ip nvarchar(50) NULL,
    orderipb_name nvarchar(50) NULL,
    orderipb_order int NULL
)
GO
CREATE TABLE orderlsb (
    orderb_bm int NOT NULL PRIMARY KEY,
    orderb_id nvarchar(20) NULL,
    orderb_date datetime NULL,
    dtime_name nvarchar(20) NULL,
    orderb_scdate datetime NULL,
    orderb_xddate datetime NULL,
    store_id int NULL,
    userb_id nvarchar(50) NULL,
    orderb_name nvarchar(50) NULL,
    orderb_dh nvarchar(50) NULL,
    orderb_dz nvarchar(200) NULL,
    orderb_fdds nvarchar(200) NULL,
    orderb_vegname nvarchar(500) NULL,
    orderb_je money NULL,
    orderb_zk float NULL,
    orderb_zkje money NULL,
    opaytype_id int NULL,
    orderztb_id int NULL,
    orderb_zt int NULL,
    orderb_dcfs nvarchar(50) NULL,
    orderb_ip nvarchar(50) NULL,
    orderb_order int NULL
)
GO
CREATE TABLE ordermb (
    ordermb_id int IDENTITY(1,1) PRIMARY KEY,
    orderb_id nvarchar(20) NULL,
    date_name datetime NULL,
    dtime_name nvarchar(20) NULL,
    datetime datetime NULL,
    store_id int NULL,
    ordermb_veg nvarchar(200) NULL,
    ordermb_vegid nvarchar(200) NULL,
    ordermb_vegname nvarchar(200) NULL,
    ordermb_ptzname nvarchar(200) NULL,
    ordermb_pp nvarchar(500) NULL,
    ordermb_zs int NULL,
    ordermb_zsong int NULL,
    ordermb_jg money NULL,
    ordermb_jecount money NULL,
    ordermb_zt int NULL
)
GO
CREATE TABLE ordermmb (
    ordermmb_id int IDENTITY(1,1) PRIMARY KEY,
    ordermb_id int NULL,
    ordermmb_vegid int NULL,
    ordermmb_vegname nvarchar(50) NULL,
    ordermmb_zs int NULL,
    ordermmb_zt int NULL,
    ordermmb_date datetime NULL,
    ordermmb_dtime nvarchar(20) NULL,
    ordermmb_scdated datetime NULL,
    store_id int NULL
)
GO
CREATE TABLE orderztb (
    orderztb_id int NOT NULL PRIMARY KEY,
    orderztb_name nvarchar(20) NULL,
    orderztb_zt bit NULL
)
GO
CREATE TABLE sellclass (
    sellclass_id int IDENTITY(1,1) PRIMARY KEY,
    sellclass_name nvarchar(50) NULL,
    sellclass_order int NULL
)
GO
CREATE TABLE store (
    store_id int IDENTITY(1,1) PRIMARY KEY,
    store_name nvarchar(50) NULL,
    store_daihao nvarchar(10) NULL,
    store_dh nvarchar(50) NULL,
    store_fw nvarchar(500) NULL,
    store_qq nvarchar(50) NULL,
    store_msn nvarchar(50) NULL,
    store_zt bit NOT NULL DEFAULT (1),
    storeds_idlist nvarchar(500) NULL,
    store_order int NULL
)
GO
CREATE TABLE storeds (
    storeds_id int IDENTITY(1,1) PRIMARY KEY,
    store_id int NULL,
    storedssx_id int NULL,
    addressb_id int NULL,
    storeds_name nvarchar(100) NULL,
    storeds_zt bit NOT NULL DEFAULT (1),
    storeds_order int NULL
)
GO
CREATE TABLE storedssx (
    storedssx_id int IDENTITY(1,1) PRIMARY KEY,
    storedssx_name nvarchar(50) NULL,
    storedssx_money money NOT NULL DEFAULT (0),
    storedssx_text nvarchar(200) NULL,
    storedssx_order int NULL
)
GO
CREATE TABLE storegs (
    storegs_id int IDENTITY(1,1) PRIMARY KEY,
    storeds_id int NULL,
    storegs_name nvarchar(100) NULL,
    storegs_text nvarchar(200) NULL,
    storegs_order int NULL
)
GO
CREATE TABLE uczb (
    uczb_id int IDENTITY(1,1) PRIMARY KEY,
    uczb_zh nvarchar(20) NULL,
    uczb_mm nvarchar(30) NULL,
    uczb_mm1 nvarchar(30) NULL,
    uczb_je money NULL,
    uczb_zt int NOT NULL DEFAULT (1),
    uczb_yxdate datetime NULL,
    uczb_csdate datetime NULL DEFAULT (getdate()),
    uczb_csip nvarchar(50) NULL,
    uczb_admin nvarchar(50) NULL,
    userb_id nvarchar(50) NULL,
    uczb_czdate datetime NULL,
    uczb_czip nvarchar(50) NULL,
    uczb_order int NULL
)
GO
CREATE TABLE userb (
    userb_idd1 int IDENTITY(1,1) NOT NULL,
    userb_id nvarchar(50) NOT NULL PRIMARY KEY,
    userb_pwd nvarchar(50) NULL,
    userb_name nvarchar(50) NULL,
    userb_mail nvarchar(100) NULL,
    userb_dh nvarchar(50) NULL,
    userb_dz nvarchar(200) NULL,
    store_id int NULL,
    storedq_id int NULL,
    userlxb_id int NULL,
    userlxb_name nvarchar(50) NULL,
    uzklxb_id int NULL,
    userb_zh money NOT NULL DEFAULT (0),
    userb_zk float NOT NULL DEFAULT (1),
    userb_jf int NOT NULL DEFAULT (0),
    userb_dccs int NOT NULL DEFAULT (0),
    userb_zje money NOT NULL DEFAULT (0),
    userb_dcfs nvarchar(50) NULL,
    userb_dcdate datetime NULL,
    userb_date datetime NULL DEFAULT (getdate()),
    userb_dldate datetime NULL,
    userb_ip nvarchar(50) NULL,
    userb_ipzt int NOT NULL DEFAULT (0),
    userb_zt bit NOT NULL DEFAULT (0),
    userb_wt nvarchar(100) NULL,
    userb_da nvarchar(100) NULL,
    userb_bz nvarchar(200) NULL,
    userb_zc nvarchar(50) NULL,
    userb_order int NULL
)
GO
CREATE TABLE userlxb (
    userlxb_id int IDENTITY(1,1) PRIMARY KEY,
    userlxb_name nvarchar(50) NULL,
    userlxb_jfb float NULL,
    userlxb_jfs int NULL,
    userlxb_jffw nvarchar(50) NULL,
    uzklxb_id int NULL,
    userlxb_order int NULL
)
GO
CREATE TABLE userxxb (
    userxxb_id int IDENTITY(1,1) PRIMARY KEY,
    userxxb_ip nvarchar(50) NULL,
    userxxb_name nvarchar(50) NULL,
    userxxb_dh nvarchar(50) NULL,
    userxxb_dz nvarchar(200) NULL,
    userxxb_store int NULL
)
GO
CREATE TABLE uzhb (
    uzhb_id int IDENTITY(1,1) PRIMARY KEY,
    userb_id nvarchar(50) NULL,
    uzhb_z money NULL,
    uzhb_zt nvarchar(50) NULL,
    uzhb_date datetime NULL DEFAULT (getdate()),
    uzhb_order int NULL
)
GO
CREATE TABLE veg (
    veg_id int NOT NULL PRIMARY KEY,
    veg_bm nvarchar(50) NULL,
    veg_name nvarchar(50) NOT NULL,
    veglei_id int NULL,
    sellclass_id int NULL,
    vegptz_id int NULL,
    veg_price money NULL,
    veg_sj bit NOT NULL DEFAULT (1),
    veg_hit bit NOT NULL DEFAULT (0),
    veg_picurl nvarchar(200) NULL,
    veg_storelt nvarchar(200) NULL DEFAULT ('51'),
    veg_sm nvarchar(500) NULL,
    veg_js ntext NULL,
    veg_cf nvarchar(500) NULL,
    veg_rl nvarchar(50) NULL,
    veg_yy nvarchar(500) NULL,
    veg_yl nvarchar(500) NULL,
    veg_kw nvarchar(200) NULL,
    veg_ts nvarchar(200) NULL,
    veg_order int NULL
)
GO
CREATE TABLE vegfj (
    vegfj_id int IDENTITY(1,1) PRIMARY KEY,
    vegptz_id int NULL,
    vegfj_name nvarchar(50) NULL,
    vegfj_text nvarchar(200) NULL,
    vegfj_value nvarchar(500) NULL,
    vegfj_zt bit NULL,
    vegfj_order int NULL
)
GO
CREATE TABLE veglei (
    veglei_id int IDENTITY(1,1) PRIMARY KEY,
    veglei_name nvarchar(50) NULL,
    veglei_time nvarchar(50) NULL,
    veglei_order int NULL
)
GO
CREATE TABLE vegptz (
    vegptz_id int IDENTITY(1,1) PRIMARY KEY,
    veg_id int NULL,
    vegptz_name nvarchar(50) NULL,
    vegptz_jg money NULL,
    vegfj_id nvarchar(200) NULL,
    vegptz_text nvarchar(200) NULL,
    vegptz_order int NULL
)
GO
CREATE TABLE vegsell (
    vegsell_id int IDENTITY(1,1) PRIMARY KEY,
    store_id int NULL,
    veg_id int NULL,
    vegsell_date datetime NULL,
    dsw_count int NULL,
    dsw_sellcount int NOT NULL DEFAULT (0),
    dsw_leftcount int NULL,
    dsw_sellzt int NULL,
    dxw_count int NULL,
    dxw_sellcount int NOT NULL DEFAULT (0),
    dxw_leftcount int NULL,
    dxw_sellzt int NULL,
    vegsell_order int NULL
)
GO
CREATE TABLE vegsell1 (
    vegsell_id int IDENTITY(1,1) PRIMARY KEY,
    store_id int NULL,
    veg_id int NULL,
    vegsell_date datetime NULL,
    dsw_count int NULL,
    dxw_count int NULL
)
GO
CREATE TABLE xtrzb (
    xtrzb_id int IDENTITY(1,1) PRIMARY KEY,
    xtrzb_text nvarchar(500) NULL,
    xtrzb_date datetime NULL DEFAULT (getdate())
)
GO
CREATE TABLE xtsqlb (
    xtsqlb_id int IDENTITY(1,1) PRIMARY KEY,
    xtsqlb_name nvarchar(50) NULL,
    xtsqlb_group nvarchar(50) NULL,
    xtsqlb_type nvarchar(50) NULL,
    xtsqlb_commtype nvarchar(50) NULL,
    xtsqlb_parm nvarchar(500) NULL,
    xtsqlb_value ntext NULL,
    xtsqlb_order int NULL
)
GO
CREATE TABLE xtxxb (
    xtxxb_id int IDENTITY(1,1) PRIMARY KEY,
    xtxxb_name nvarchar(50) NULL,
    xtxxb_text ntext NULL,
    xtxxb_sm ntext NULL,
    xtxxb_order int NULL
)
GO
CREATE TABLE xxkgb (
    xxkgb_id int IDENTITY(1,1) PRIMARY KEY,
    xxkgb_name nvarchar(100) NULL,
    xxkgb_text nvarchar(500) NULL,
    xxkgb_value bit NOT NULL DEFAULT (0),
    xxkgb_sz nvarchar(100) NULL,
    xxkgb_order int NULL
)
GO

-- Backs the whole database up to @bkpath + @bkfname, records the file in databack
-- and returns 1 (sqlcomm.backup_sql, admin BackupDatabase).
CREATE PROCEDURE p_backupdb
    @bkpath nvarchar(500),
    @bkfname nvarchar(200)
AS
BEGIN
    BACKUP DATABASE dingcan TO DISK = @bkpath + @bkfname
    INSERT INTO databack (databack_path, databack_date) VALUES (@bkpath + @bkfname, getdate())
    RETURN 1
END
GO

-- An order line counts, dish by dish, against the day's limits: one ordermmb row per
-- dish id listed in ordermb_vegid (a dish, or a package's dish and its chosen sides).
CREATE TRIGGER tr_ordermb_insert ON ordermb AFTER INSERT
AS
BEGIN
    INSERT INTO ordermmb (ordermb_id, ordermmb_vegid, ordermmb_vegname, ordermmb_zs, ordermmb_zt,
                          ordermmb_date, ordermmb_dtime, store_id)
    SELECT i.ordermb_id, v.veg_id, v.veg_name, i.ordermb_zs, 1,
           i.date_name, i.dtime_name, i.store_id
    FROM inserted i, veg v
    WHERE charindex(',' + cast(v.veg_id AS varchar(10)) + ',', ',' + i.ordermb_vegid + ',') > 0
END
GO

-- The sold and remaining counts of vegsell follow the counted ordermmb rows
-- (ordermmb_zt = 1) of that shop, dish and day, lunch and dinner apart.
CREATE TRIGGER tr_ordermmb_counts ON ordermmb AFTER INSERT, UPDATE
AS
BEGIN
    UPDATE vegsell SET
        dsw_sellcount = (SELECT isnull(sum(m.ordermmb_zs), 0) FROM ordermmb m, dtime t
                         WHERE m.ordermmb_zt = 1 AND m.store_id = vegsell.store_id
                           AND m.ordermmb_vegid = vegsell.veg_id AND m.ordermmb_date = vegsell.vegsell_date
                           AND t.dtime_name = m.ordermmb_dtime AND t.dtime_swxw = 0),
        dxw_sellcount = (SELECT isnull(sum(m.ordermmb_zs), 0) FROM ordermmb m, dtime t
                         WHERE m.ordermmb_zt = 1 AND m.store_id = vegsell.store_id
                           AND m.ordermmb_vegid = vegsell.veg_id AND m.ordermmb_date = vegsell.vegsell_date
                           AND t.dtime_name = m.ordermmb_dtime AND t.dtime_swxw = 1)
    FROM inserted i
    WHERE vegsell.store_id = i.store_id AND vegsell.veg_id = i.ordermmb_vegid
      AND vegsell.vegsell_date = i.ordermmb_date

    UPDATE vegsell SET
        dsw_leftcount = vegsell.dsw_count - vegsell.dsw_sellcount,
        dxw_leftcount = vegsell.dxw_count - vegsell.dxw_sellcount
    FROM inserted i
    WHERE vegsell.store_id = i.store_id AND vegsell.veg_id = i.ordermmb_vegid
      AND vegsell.vegsell_date = i.ordermmb_date
END
GO

-- Order state changes (orderztb_id): 2 confirmed, 3 delivered, 4 settled,
-- 5 settled on an earlier day (history), 6 cancelled.
CREATE TRIGGER tr_orderb_update ON orderb AFTER UPDATE
AS
BEGIN
    -- cancelled: the order's dishes stop counting against the day's limits
    UPDATE ordermmb SET ordermmb_zt = 0
    FROM inserted i, ordermb m
    WHERE i.orderztb_id = 6 AND m.orderb_id = i.orderb_id AND m.date_name = i.orderb_date
      AND m.store_id = i.store_id AND ordermmb.ordermb_id = m.ordermb_id AND ordermmb.ordermmb_zt = 1

    -- confirmed with payment from the balance (opaytype 2): the member pays
    UPDATE userb SET userb_zh = userb.userb_zh - i.orderb_zkje
    FROM inserted i, deleted d
    WHERE d.orderb_bm = i.orderb_bm AND d.orderztb_id < 2 AND i.orderztb_id = 2
      AND i.opaytype_id = 2 AND userb.userb_id = i.userb_id

    -- cancelled after such a payment: the member is refunded
    UPDATE userb SET userb_zh = userb.userb_zh + i.orderb_zkje
    FROM inserted i, deleted d
    WHERE d.orderb_bm = i.orderb_bm AND d.orderztb_id >= 2 AND d.orderztb_id < 6 AND i.orderztb_id = 6
      AND i.opaytype_id = 2 AND userb.userb_id = i.userb_id

    -- settled: the member's order count and total grow
    UPDATE userb SET userb_dccs = userb.userb_dccs + 1, userb_zje = userb.userb_zje + i.orderb_zkje
    FROM inserted i, deleted d
    WHERE d.orderb_bm = i.orderb_bm AND d.orderztb_id < 4 AND i.orderztb_id = 4 AND userb.userb_id = i.userb_id

    -- history: the order moves to orderlsb
    INSERT INTO orderlsb (orderb_bm, orderb_id, orderb_date, dtime_name, orderb_scdate, orderb_xddate,
                          store_id, userb_id, orderb_name, orderb_dh, orderb_dz, orderb_fdds, orderb_vegname,
                          orderb_je, orderb_zk, orderb_zkje, opaytype_id, orderztb_id, orderb_zt,
                          orderb_dcfs, orderb_ip, orderb_order)
    SELECT orderb_bm, orderb_id, orderb_date, dtime_name, orderb_scdate, orderb_xddate,
           store_id, userb_id, orderb_name, orderb_dh, orderb_dz, orderb_fdds, orderb_vegname,
           orderb_je, orderb_zk, orderb_zkje, opaytype_id, orderztb_id, orderb_zt,
           orderb_dcfs, orderb_ip, orderb_order
    FROM inserted
    WHERE orderztb_id = 5

    DELETE FROM orderb WHERE orderb_bm IN (SELECT orderb_bm FROM inserted WHERE orderztb_id = 5)
END
GO
