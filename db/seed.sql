-- Rows the site needs to run, for Microsoft SQL Server; run after schema.sql.
-- Dates are relative to the day the script runs (getdate(), convert style 120, dateadd).
--
-- Back office: user admin, password admin (stored as the uppercase MD5 hex that
-- FormsAuthentication.HashPasswordForStoringInConfigFile writes), rights 001-007.
-- Shop 51 is the only shop; orders are numbered with its code SD.

-- the three orderable days (WebContext.dateupdate rewrites them each new day)
INSERT INTO date (date_id, date_name, date_text, date_zt, date_order)
VALUES (1, dateadd(day, 0, convert(varchar(10), getdate(), 120)),
        N'今天(' + convert(varchar(10), getdate(), 120) + N')', 1, 1)
INSERT INTO date (date_id, date_name, date_text, date_zt, date_order)
VALUES (2, dateadd(day, 1, convert(varchar(10), getdate(), 120)),
        N'明天(' + convert(varchar(10), dateadd(day, 1, getdate()), 120) + N')', 1, 2)
INSERT INTO date (date_id, date_name, date_text, date_zt, date_order)
VALUES (3, dateadd(day, 2, convert(varchar(10), getdate(), 120)),
        N'后天(' + convert(varchar(10), dateadd(day, 2, getdate()), 120) + N')', 1, 3)
GO

-- meal periods; dtime1_order of row 0 is the hour dividing lunch slots from dinner slots
INSERT INTO dtime1 (dtime1_id, dtime1_name, dtime1_order) VALUES (0, N'午餐', 14)
INSERT INTO dtime1 (dtime1_id, dtime1_name, dtime1_order) VALUES (1, N'晚餐', 50)
GO

-- delivery time slots (hh:mm); dtime_swxw 0 = lunch, 1 = dinner; dtime_order = the hour
INSERT INTO dtime (dtime_name, dtime_swxw, dtime_zt, dtime1_id, dtime_order) VALUES ('11:30', 0, 1, 0, 11)
INSERT INTO dtime (dtime_name, dtime_swxw, dtime_zt, dtime1_id, dtime_order) VALUES ('12:00', 0, 1, 0, 12)
INSERT INTO dtime (dtime_name, dtime_swxw, dtime_zt, dtime1_id, dtime_order) VALUES ('12:30', 0, 1, 0, 12)
INSERT INTO dtime (dtime_name, dtime_swxw, dtime_zt, dtime1_id, dtime_order) VALUES ('17:30', 1, 1, 1, 17)
INSERT INTO dtime (dtime_name, dtime_swxw, dtime_zt, dtime1_id, dtime_order) VALUES ('18:00', 1, 1, 1, 18)
INSERT INTO dtime (dtime_name, dtime_swxw, dtime_zt, dtime1_id, dtime_order) VALUES ('18:30', 1, 1, 1, 18)
GO

-- order states; the admin order list tests the names of 2, 3 and 4
INSERT INTO orderztb (orderztb_id, orderztb_name, orderztb_zt) VALUES (1, N'已下单', 1)
INSERT INTO orderztb (orderztb_id, orderztb_name, orderztb_zt) VALUES (2, N'已确认', 1)
INSERT INTO orderztb (orderztb_id, orderztb_name, orderztb_zt) VALUES (3, N'已配送', 1)
INSERT INTO orderztb (orderztb_id, orderztb_name, orderztb_zt) VALUES (4, N'已结帐', 1)
INSERT INTO orderztb (orderztb_id, orderztb_name, orderztb_zt) VALUES (5, N'已转出', 1)
INSERT INTO orderztb (orderztb_id, orderztb_name, orderztb_zt) VALUES (6, N'已取消', 1)
GO

INSERT INTO opaytype (opaytype_id, opaytype_name) VALUES (1, N'现金')
INSERT INTO opaytype (opaytype_id, opaytype_name) VALUES (2, N'余额')
GO

-- the shop; store_qq is only shown (the value "1" would switch on SMS notices)
SET IDENTITY_INSERT store ON
INSERT INTO store (store_id, store_name, store_daihao, store_dh, store_fw, store_qq, store_msn, store_zt, storeds_idlist, store_order)
VALUES (51, N'第一分店', 'SD', '010-12345678', N'中关村、海淀区中心一带', '10001', 'service@msn.example', 1, '1,2,3', 1)
SET IDENTITY_INSERT store OFF
GO

-- regions, delivery zones, buildings and one company floor
SET IDENTITY_INSERT addressb ON
INSERT INTO addressb (addressb_id, addressb_Name, addressb_ParentID, addressb_Level, addressb_IsOpen, addressb_IsZXS, addressb_order)
VALUES (1, N'北京市', 0, 1, 1, 1, 1)
INSERT INTO addressb (addressb_id, addressb_Name, addressb_ParentID, addressb_Level, addressb_IsOpen, addressb_IsZXS, addressb_order)
VALUES (2, N'海淀区', 1, 2, 1, 0, 1)
INSERT INTO addressb (addressb_id, addressb_Name, addressb_ParentID, addressb_Level, addressb_IsOpen, addressb_IsZXS, addressb_order)
VALUES (3, N'中关村', 2, 3, 1, 0, 1)
SET IDENTITY_INSERT addressb OFF
GO

SET IDENTITY_INSERT storedssx ON
INSERT INTO storedssx (storedssx_id, storedssx_name, storedssx_money, storedssx_text, storedssx_order)
VALUES (1, N'近区', 10, N'对不起，近区订餐满10元起送！', 1)
INSERT INTO storedssx (storedssx_id, storedssx_name, storedssx_money, storedssx_text, storedssx_order)
VALUES (2, N'远区', 30, N'对不起，远区订餐满30元起送！', 2)
SET IDENTITY_INSERT storedssx OFF
GO

SET IDENTITY_INSERT storeds ON
INSERT INTO storeds (storeds_id, store_id, storedssx_id, addressb_id, storeds_name, storeds_zt, storeds_order)
VALUES (1, 51, 1, 3, N'科技大厦', 1, 1)
INSERT INTO storeds (storeds_id, store_id, storedssx_id, addressb_id, storeds_name, storeds_zt, storeds_order)
VALUES (2, 51, 1, 3, N'中心广场', 1, 2)
INSERT INTO storeds (storeds_id, store_id, storedssx_id, addressb_id, storeds_name, storeds_zt, storeds_order)
VALUES (3, 51, 2, 3, N'阳光花园', 1, 3)
SET IDENTITY_INSERT storeds OFF
GO

INSERT INTO storegs (storeds_id, storegs_name, storegs_text, storegs_order) VALUES (1, N'示例公司', N'06楼A101', 6)
GO

-- dish groups, sales classes, side-dish groups, dishes and packages
SET IDENTITY_INSERT veglei ON
INSERT INTO veglei (veglei_id, veglei_name, veglei_order) VALUES (1, N'盖浇饭', 1)
INSERT INTO veglei (veglei_id, veglei_name, veglei_order) VALUES (2, N'小炒', 2)
INSERT INTO veglei (veglei_id, veglei_name, veglei_order) VALUES (3, N'配菜汤品', 3)
SET IDENTITY_INSERT veglei OFF
GO

SET IDENTITY_INSERT sellclass ON
INSERT INTO sellclass (sellclass_id, sellclass_name, sellclass_order) VALUES (1, N'招牌菜', 1)
INSERT INTO sellclass (sellclass_id, sellclass_name, sellclass_order) VALUES (2, N'家常菜', 2)
SET IDENTITY_INSERT sellclass OFF
GO

INSERT INTO veg (veg_id, veg_name, veglei_id, sellclass_id, veg_price, veg_sj, veg_hit, veg_picurl, veg_storelt, veg_js, veg_cf, veg_kw, veg_order)
VALUES (1, N'红烧肉饭', 1, 1, 15, 1, 1, 'uppic/1.jpg', '51', N'肥而不腻的红烧肉配米饭', N'五花肉、米饭', N'咸鲜', 1)
INSERT INTO veg (veg_id, veg_name, veglei_id, sellclass_id, veg_price, veg_sj, veg_hit, veg_picurl, veg_storelt, veg_js, veg_cf, veg_kw, veg_order)
VALUES (2, N'宫保鸡丁饭', 1, 1, 14, 1, 1, 'uppic/1.jpg', '51', N'花生鸡丁配米饭', N'鸡肉、花生、米饭', N'香辣', 2)
INSERT INTO veg (veg_id, veg_name, veglei_id, sellclass_id, veg_price, veg_sj, veg_hit, veg_picurl, veg_storelt, veg_js, veg_cf, veg_kw, veg_order)
VALUES (3, N'鱼香肉丝饭', 1, 2, 13, 1, 0, 'uppic/1.jpg', '51', N'鱼香肉丝配米饭', N'猪肉、木耳、米饭', N'酸甜', 3)
INSERT INTO veg (veg_id, veg_name, veglei_id, sellclass_id, veg_price, veg_sj, veg_hit, veg_picurl, veg_storelt, veg_js, veg_cf, veg_kw, veg_order)
VALUES (4, N'西红柿炒鸡蛋', 2, 2, 10, 1, 0, 'uppic/1.jpg', '51', N'家常小炒', N'西红柿、鸡蛋', N'酸甜', 4)
INSERT INTO veg (veg_id, veg_name, veglei_id, sellclass_id, veg_price, veg_sj, veg_hit, veg_picurl, veg_storelt, veg_js, veg_cf, veg_kw, veg_order)
VALUES (5, N'凉拌黄瓜', 3, 2, 4, 1, 0, 'uppic/1.jpg', '51', N'爽口凉菜', N'黄瓜', N'清淡', 5)
INSERT INTO veg (veg_id, veg_name, veglei_id, sellclass_id, veg_price, veg_sj, veg_hit, veg_picurl, veg_storelt, veg_js, veg_cf, veg_kw, veg_order)
VALUES (6, N'清炒时蔬', 3, 2, 5, 1, 0, 'uppic/1.jpg', '51', N'当季青菜', N'青菜', N'清淡', 6)
INSERT INTO veg (veg_id, veg_name, veglei_id, sellclass_id, veg_price, veg_sj, veg_hit, veg_picurl, veg_storelt, veg_js, veg_cf, veg_kw, veg_order)
VALUES (7, N'紫菜蛋花汤', 3, 2, 3, 1, 0, 'uppic/1.jpg', '51', N'例汤', N'紫菜、鸡蛋', N'清淡', 7)
GO

SET IDENTITY_INSERT vegfj ON
INSERT INTO vegfj (vegfj_id, vegfj_name, vegfj_text, vegfj_value, vegfj_zt, vegfj_order) VALUES (1, N'配菜', N'任选一份配菜', '5,6', 1, 1)
INSERT INTO vegfj (vegfj_id, vegfj_name, vegfj_text, vegfj_value, vegfj_zt, vegfj_order) VALUES (2, N'汤', N'送例汤一份', '7', 1, 2)
SET IDENTITY_INSERT vegfj OFF
GO

SET IDENTITY_INSERT vegptz ON
INSERT INTO vegptz (vegptz_id, veg_id, vegptz_name, vegptz_jg, vegfj_id, vegptz_text, vegptz_order) VALUES (1, 1, N'标准套餐', 18, '2,1', N'汤,配菜', 1)
INSERT INTO vegptz (vegptz_id, veg_id, vegptz_name, vegptz_jg, vegfj_id, vegptz_text, vegptz_order) VALUES (2, 2, N'标准套餐', 17, '1', N'配菜', 2)
INSERT INTO vegptz (vegptz_id, veg_id, vegptz_name, vegptz_jg, vegfj_id, vegptz_text, vegptz_order) VALUES (3, 3, N'单份', 13, '', '', 3)
INSERT INTO vegptz (vegptz_id, veg_id, vegptz_name, vegptz_jg, vegfj_id, vegptz_text, vegptz_order) VALUES (4, 4, N'单份', 10, '', '', 4)
SET IDENTITY_INSERT vegptz OFF
GO

-- dishes the shop sells (no date), and the limits of the three orderable days
INSERT INTO vegsell (store_id, veg_id) SELECT 51, veg_id FROM veg
INSERT INTO vegsell (store_id, veg_id, vegsell_date, dsw_count, dsw_leftcount, dxw_count, dxw_leftcount)
SELECT 51, v.veg_id, d.date_name, 50, 50, 50, 50 FROM veg v, date d
GO

-- member types (ause/usermanage sets one by name)
INSERT INTO userlxb (userlxb_name, userlxb_order) VALUES (N'普通会员', 1)
INSERT INTO userlxb (userlxb_name, userlxb_order) VALUES (N'VIP会员', 2)
GO

-- back office
INSERT INTO admin (admin_name, admin_pwd, admin_manage, admin_typename, admincl_id, admin_order)
VALUES ('admin', '21232F297A57A5A743894A0E4A801FC3', '001,002,003,004,005,006,007', N'超级管理员', 1, 1)
INSERT INTO admin (admin_name, admin_pwd, admin_manage, admin_typename, admincl_id, admin_order)
VALUES ('editor', '5AEE9DBD2A188839105073571BEE1B1F', '001', N'一般管理员', 2, 2)
INSERT INTO admin (admin_name, admin_pwd, admin_manage, admin_typename, admincl_id, admin_order)
VALUES ('clerk', '34776981FA47AA6CF3F2915D11BAE051', '001', N'一般管理员', 2, 3)
GO

-- settings, read as Application["xxkgb" + row position (by xxkgb_order) + column]:
-- 0 id 1  text mail sender address, sz default package type (1 standard, 2 combined)
-- 1 id 2  text mail user name (empty: no SMTP login), sz remaining-portions warning threshold
-- 2 id 3  text mail password, sz order list refresh seconds
-- 3 id 4  text site name, sz hour before which today's lunch is preselected
-- 4 id 5  chinabank online payment: value on/off, name account, text key
-- 5 id 8  text SMTP server[:port], value reuse yesterday's menu, sz minutes needed before delivery
-- 6 id 9  alipay online payment: value on/off, name account, text key, sz partner
-- 7 id 10 text logo of the ordering pages
-- 8 id 11 text home page title
SET IDENTITY_INSERT xxkgb ON
INSERT INTO xxkgb (xxkgb_id, xxkgb_name, xxkgb_text, xxkgb_value, xxkgb_sz, xxkgb_order) VALUES (1, N'邮件地址', 'dingcan@localhost', 0, '1', 0)
INSERT INTO xxkgb (xxkgb_id, xxkgb_name, xxkgb_text, xxkgb_value, xxkgb_sz, xxkgb_order) VALUES (2, N'邮件用户名', '', 0, '5', 1)
INSERT INTO xxkgb (xxkgb_id, xxkgb_name, xxkgb_text, xxkgb_value, xxkgb_sz, xxkgb_order) VALUES (3, N'邮件密码', '', 0, '60', 2)
INSERT INTO xxkgb (xxkgb_id, xxkgb_name, xxkgb_text, xxkgb_value, xxkgb_sz, xxkgb_order) VALUES (4, N'网站名称', N'网上订餐', 0, '11', 3)
INSERT INTO xxkgb (xxkgb_id, xxkgb_name, xxkgb_text, xxkgb_value, xxkgb_sz, xxkgb_order) VALUES (5, 'chinabank', 'chinabank-key', 0, '', 4)
INSERT INTO xxkgb (xxkgb_id, xxkgb_name, xxkgb_text, xxkgb_value, xxkgb_sz, xxkgb_order) VALUES (8, N'邮件smtp', '127.0.0.1:2525', 0, '30', 5)
INSERT INTO xxkgb (xxkgb_id, xxkgb_name, xxkgb_text, xxkgb_value, xxkgb_sz, xxkgb_order) VALUES (9, 'alipay@shop.example', 'alipay-key', 1, 'alipay@shop.example', 6)
INSERT INTO xxkgb (xxkgb_id, xxkgb_name, xxkgb_text, xxkgb_value, xxkgb_sz, xxkgb_order) VALUES (10, N'订餐页面LOGO', 'images/logo.gif', 0, '', 7)
INSERT INTO xxkgb (xxkgb_id, xxkgb_name, xxkgb_text, xxkgb_value, xxkgb_sz, xxkgb_order) VALUES (11, N'首页标题', N'网上订餐', 0, '', 8)
SET IDENTITY_INSERT xxkgb OFF
GO

-- site texts, read as Application["xtxxb" + row position (by xtxxb_order) + column]
-- and by id (about 3, jobs 4, contact 5, terms 7):
-- 0 id 1 sm footer; 5 id 6 text weekdays of the notice mail (here every day), sm its content;
-- 7 id 8 text QQ; 8 id 9 text MSN; 9 id 10 text phone
SET IDENTITY_INSERT xtxxb ON
INSERT INTO xtxxb (xtxxb_id, xtxxb_name, xtxxb_text, xtxxb_sm, xtxxb_order) VALUES (1, N'网页底部信息', '', N'网上订餐 订餐电话：010-12345678', 0)
INSERT INTO xtxxb (xtxxb_id, xtxxb_name, xtxxb_text, xtxxb_sm, xtxxb_order) VALUES (2, N'网站简介', N'网上订餐，午餐晚餐准时送达。', '', 1)
INSERT INTO xtxxb (xtxxb_id, xtxxb_name, xtxxb_text, xtxxb_sm, xtxxb_order) VALUES (3, N'关于我们', N'<p>第一分店为周边写字楼提供午餐和晚餐外送。</p>', '', 2)
INSERT INTO xtxxb (xtxxb_id, xtxxb_name, xtxxb_text, xtxxb_sm, xtxxb_order) VALUES (4, N'工作机会', N'<p>招聘送餐员若干名，有意者请来电。</p>', '', 3)
INSERT INTO xtxxb (xtxxb_id, xtxxb_name, xtxxb_text, xtxxb_sm, xtxxb_order) VALUES (5, N'联系我们', N'<p>订餐电话：010-12345678</p>', '', 4)
INSERT INTO xtxxb (xtxxb_id, xtxxb_name, xtxxb_text, xtxxb_sm, xtxxb_order) VALUES (6, N'通知邮件', N'星期', N'本周菜单已更新，欢迎订餐！', 5)
INSERT INTO xtxxb (xtxxb_id, xtxxb_name, xtxxb_text, xtxxb_sm, xtxxb_order) VALUES (7, N'订餐服务条款', N'<p>下单后请保持电话畅通；已配送的订单不能取消。</p>', '', 6)
INSERT INTO xtxxb (xtxxb_id, xtxxb_name, xtxxb_text, xtxxb_sm, xtxxb_order) VALUES (8, 'QQ', '10001', '', 7)
INSERT INTO xtxxb (xtxxb_id, xtxxb_name, xtxxb_text, xtxxb_sm, xtxxb_order) VALUES (9, 'MSN', 'service@msn.example', '', 8)
INSERT INTO xtxxb (xtxxb_id, xtxxb_name, xtxxb_text, xtxxb_sm, xtxxb_order) VALUES (10, N'订餐电话', '010-12345678', '', 9)
SET IDENTITY_INSERT xtxxb OFF
GO

-- article sections (2 guides, 3 announcements) and a few articles
SET IDENTITY_INSERT bbsb ON
INSERT INTO bbsb (bbsb_id, bbsb_name, bbsb_zt, bbsb_order) VALUES (2, N'订餐指南', 1, 1)
INSERT INTO bbsb (bbsb_id, bbsb_name, bbsb_zt, bbsb_order) VALUES (3, N'网站公告', 1, 2)
SET IDENTITY_INSERT bbsb OFF
GO

INSERT INTO bbsztb (bbsb_id, bbsztb_name, bbsztb_text, bbsztb_zt, bbsztb_order) VALUES (2, N'如何订餐', N'<p>选择日期、午餐或晚餐和送餐时间，选好菜品后提交订单并确认。</p>', 1, 1)
INSERT INTO bbsztb (bbsb_id, bbsztb_name, bbsztb_text, bbsztb_zt, bbsztb_order) VALUES (2, N'如何充值', N'<p>注册会员后可用充值卡为帐户充值，订餐时选择余额付款。</p>', 1, 2)
INSERT INTO bbsztb (bbsb_id, bbsztb_name, bbsztb_text, bbsztb_zt, bbsztb_order) VALUES (3, N'网上订餐开通了', N'<p>本店网上订餐系统正式开通。</p>', 1, 1)
INSERT INTO bbsztb (bbsb_id, bbsztb_name, bbsztb_text, bbsztb_zt, bbsztb_order) VALUES (3, N'送餐时间调整', N'<p>午餐11:30起送，晚餐17:30起送。</p>', 1, 2)
GO
