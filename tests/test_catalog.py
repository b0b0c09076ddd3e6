"""Admin jobs of issue 5: dishes, packages, groups, sale dates and slots (A7), stock limits (A6),
dish quantities and their print (A5), store, buildings and regions (A8)."""
import re
import uuid
from conftest import url, postback, hidden_fields, unique, alerts, row, target
from test_orders_admin import order, TOMORROW
from test_ordering import TOMORROW as TOMORROW_TEXT

DISH, LIST, PACKS, DATES = ("admin/Product/productupdate.aspx", "admin/Product/productmanage.aspx",
                            "admin/Product/productvegptz.aspx", "admin/Product/productdate.aspx")
LIMITS, QTY, STORE, BUILDINGS = ("admin/Product/vegset.aspx", "admin/order/veg.aspx",
                                 "admin/area/areastore.aspx", "admin/area/areastoreds.aspx?id=51")


def options(page, name):
    select = re.search(r'<select name="%s".*?</select>' % name, page, re.S).group(0)
    return re.findall(r'value="([^"]*)"', select)


def add_dish(admin, name):
    """Adds a dish on sale with an uploaded picture; returns its number."""
    number = str(10000 + uuid.uuid4().int % 80000)
    form = {"veg_idV0": number, "veg_orderV0": "99", "veg_nameV0": name, "veglei_idV1": "2",
            "sellclass_idV1": "1", "veg_sjV9": "on"}
    page = admin.post(url(DISH), data=dict(hidden_fields(admin.get(url(DISH)).text), sz="上传", **form),
                      files={"fupic": (number + ".jpg", b"\xff\xd8\xffjpeg", "image/jpeg")}).text
    assert 'value="uppic/%s.jpg"' % number in page
    page = postback(admin, DISH, dict(form, veg_picurlV0="uppic/%s.jpg" % number, Submit1="增加"), page=page).text
    assert "添加信息成功!" in alerts(page)
    return number


def test_dish_added_with_picture_and_listed(admin):
    name = unique("菜")
    number = add_dish(admin, name)
    assert admin.get(url("uppic/%s.jpg" % number)).content == b"\xff\xd8\xffjpeg"
    page = admin.get(url(LIST)).text
    assert name in page and 'productvegptz.aspx?id=%s&amp;page=1' % number in page


def test_duplicate_dish_number_refused(admin):
    page = postback(admin, DISH, {"veg_idV0": "1", "veg_orderV0": "1", "veg_nameV0": unique("重复"),
                                  "veglei_idV1": "1", "sellclass_idV1": "1", "Submit1": "增加"}).text
    assert "该产品编号已经存在！" in alerts(page)


def test_dish_and_descriptions_edited_back_to_list_page(admin):
    number = add_dish(admin, unique("菜"))
    path = DISH + "?id=%s&page=2" % number
    page = postback(admin, path, {"veg_orderV0": "98", "veg_nameV0": "改" + number, "veglei_idV1": "1",
                                  "sellclass_idV1": "2", "veg_sjV9": "on", "Submit1": "修改"}).text
    assert "location.href='productmanage.aspx?page=2'" in page
    r = postback(admin, "admin/Product/productveg.aspx?id=%s&page=2" % number,
                 {"veg_nameV0": "改" + number, "veg_cfV0": "豆腐", "veg_priceV0": "16", "veg_jsV0": "说明" + number, "Submit1": "修改"})
    assert r.url.endswith(LIST + "?page=2")
    assert 'value="改%s"' % number in admin.get(url(DISH + "?id=" + number)).text
    page = admin.get(url("admin/Product/productveg.aspx?id=" + number)).text
    assert "说明" + number in page and 'value="16.0000"' in page


def test_dish_packages_with_side_dish_groups(admin):
    number = add_dish(admin, unique("菜"))
    path = PACKS + "?id=%s&page=3" % number
    page = postback(admin, path, {"vegptz_nameV0": "双人餐", "vegptz_jgV0": "30", "cbl$0": "1", "cbl$1": "2", "tj": "增加"}).text
    assert "汤,配菜" in page
    page = postback(admin, path, {}, page=page, target=target(page, "双人餐", "xg")).text
    page = postback(admin, path, {"vegptz_nameV0": "单人餐", "vegptz_jgV0": "18", "cbl$1": "2", "tj": "修改"}, page=page).text
    assert "单人餐" in page and "双人餐" not in page and "<td>汤</td>" in page
    page = postback(admin, path, {}, page=page, target=target(page, "单人餐", "sc")).text
    assert "单人餐" not in page
    assert postback(admin, path, {"fh": "返回"}, page=page).url.endswith(LIST + "?page=3")


def test_dish_groups_and_sales_classes(admin):
    path, group, kind = "admin/Product/veglei.aspx", unique("组"), unique("类")
    page = postback(admin, path, {"veglei_nameV0": group, "tj": "增加"}).text
    page = postback(admin, path, {"sellclass_nameV0": kind, "bt_ok": "增加"}, page=page).text
    page = postback(admin, path, {}, page=page, target=target(page, group, "update")).text
    page = postback(admin, path, {"veglei_nameV0": group + "改", "tj": "修改"}, page=page).text
    page = postback(admin, path, {}, page=page, target=target(page, kind, "delete0")).text
    assert "<td>%s改</td>" % group in page and "<td>%s</td>" % kind not in page
    assert group + "改" in admin.get(url(DISH)).text


def test_closed_sale_date_not_offered(admin, browser):
    day = "明天(%02d-%02d)" % (TOMORROW.month, TOMORROW.day)
    assert day in browser.get(url("dingcan.aspx?id=51")).text
    page = postback(admin, DATES, {}, target=target(admin.get(url(DATES)).text, "明天(", "date")).text
    closed = browser.get(url("dingcan.aspx?id=51")).text
    postback(admin, DATES, {}, page=page, target=target(page, "明天(", "date"))
    assert day not in closed and day in browser.get(url("dingcan.aspx?id=51")).text


def test_time_slots_closed_not_offered_and_lunch_dinner_hour(admin, browser):
    slot = "19:4%d" % (uuid.uuid4().int % 10)
    offered = lambda: browser.get(url("kongjian.aspx"), params={"typeid": "1", "value1": "1", "value2": TOMORROW_TEXT}).text
    page = postback(admin, DATES, {"dtime_nameV0": slot, "tj": "增加"}).text
    assert slot in page.split("(晚餐)")[1] and slot in offered()
    page = postback(admin, DATES, {}, page=page, target=target(page, slot, "dtime")).text
    assert "开通" in row(page, slot, "$dtime") and slot not in offered()  # closed
    page = postback(admin, DATES, {}, page=page, target=target(page, slot, "LinkButton1")).text
    assert ">%s<" % slot not in page
    page = postback(admin, DATES, {"dtime1_orderV1": "12", "btOk": "确定"}).text
    assert "12:30" in page.split("(晚餐)")[1]  # 12:30 is a dinner slot now
    page = postback(admin, DATES, {"dtime1_orderV1": "14", "btOk": "确定"}).text
    assert "12:30" in page.split("(晚餐)")[0]


def test_bad_time_format_refused(admin):
    page = postback(admin, DATES, {"dtime_nameV0": "7点半", "tj": "增加"}).text
    assert "请输入正确的时间段！格式：xx:xx" in alerts(page) and "7点半" not in admin.get(url(DATES)).text


def test_menu_snapshot_restored_to_a_day_and_deleted(admin):
    page = postback(admin, LIMITS, {"Button1": "保存"}).text
    snap, day = options(page, "vegsell_idV1")[0], options(page, "date")[5]
    page = postback(admin, LIMITS, {"vegsell_idV1": snap, "date": day, "shousuo": "恢复"}, page=page).text
    assert "日期(%s)" % day in page and "红烧肉饭</td><td>50</td><td>50" in page.split("智能菜单(")[0]
    postback(admin, LIMITS, {"ddl_storeid3": "51", "date0": day, "Button4": "删除"})
    page = postback(admin, LIMITS, {"date": day}, target="date").text
    assert "红烧肉饭" not in page.split("智能菜单(")[0]
    while options(page, "vegsell_idV1"):
        page = postback(admin, LIMITS, {"vegsell_idV1": options(page, "vegsell_idV1")[0], "Button2": "删除该智能菜单"}, page=page).text
    assert "日期(%s)" % day in postback(admin, LIMITS, {"date": day, "shousuo": "恢复"}, page=page).text  # no snapshot to restore


def test_limits_copied_to_the_same_store_refused(admin):
    page = postback(admin, LIMITS, {"ddl_storeid1": "51", "ddl_storeid2": "51", "Button3": "复制"}).text
    assert "您选择两个分店是一样的！" in alerts(page)


def test_dish_quantities_by_slot_sold_from_orders_and_printed(admin, browser):
    order(browser, pay="1")
    page = admin.get(url(QTY)).text
    day = next(d for d in options(page, "dateV1") if d.startswith("%d/%d/%d " % (TOMORROW.year, TOMORROW.month, TOMORROW.day)))
    page = postback(admin, QTY, {"dateV1": day, "dtime_V1": "12:00", "storegs_V1": "51", "shousuo": "搜索"}, page=page).text
    sold = int(re.search(r"鱼香肉丝饭\s*</td>\s*<td[^>]*>\s*\d+\s*</td>\s*<td[^>]*>\s*(\d+)", page).group(1))
    assert sold >= 1
    printed = postback(admin, QTY, {"daying0": "确定打印"}, page=page)
    assert "vegdy.aspx" in printed.url and "window.print()" in printed.text and "鱼香肉丝饭" in printed.text


def test_refresh_interval_saved(admin):
    postback(admin, QTY, {"xxkgb_sz3": "50", "Button2": "更改"})
    assert 'content="50;url=' in admin.get(url(QTY)).text
    postback(admin, QTY, {"xxkgb_sz3": "60", "Button2": "更改"})


def test_store_edited_closed_and_reopened(admin, browser):
    def edit(phone):
        page = postback(admin, STORE, {}, target=target(admin.get(url(STORE)).text, "第一分店", "xg")).text
        return postback(admin, STORE, {"store_nameV0": "第一分店", "store_dhV0": phone, "store_fwV0": "中关村、海淀区中心一带",
                                       "store_orderV0": "1", "tj": "修改"}, page=page).text
    assert "<td>010-87654321</td>" in edit("010-87654321")
    page = edit("010-12345678")
    page = postback(admin, STORE, {}, page=page, target=target(page, "第一分店", "kg")).text
    closed = browser.get(url("index.aspx")).text
    postback(admin, STORE, {}, page=page, target=target(page, "第一分店", "kg"))
    assert "第一分店" not in closed and "第一分店" in browser.get(url("index.aspx")).text


def test_adding_store_refused(admin):
    page = postback(admin, STORE, {"store_nameV0": unique("分店"), "tj": "增加"}).text
    assert "单店版不允许增加分店" in page and page.count("$xg") == 1


def test_buildings_added_edited_closed_and_deleted(admin, browser):
    name = unique("大厦")
    page = postback(admin, BUILDINGS, {"storeds_nameV0": name, "storedssx_idV1": "2", "storeds_orderV0": "9", "tj": "增加"}).text
    assert name in browser.get(url("dz.aspx?id=51")).text
    page = postback(admin, BUILDINGS, {}, page=page, target=target(page, name, "xg")).text
    page = postback(admin, BUILDINGS, {"storeds_nameV0": name + "B", "storedssx_idV1": "1", "storeds_orderV0": "9", "tj": "修改"}, page=page).text
    page = postback(admin, BUILDINGS, {}, page=page, target=target(page, name + "B", "kg")).text
    assert name + "B" not in browser.get(url("dz.aspx?id=51")).text
    page = postback(admin, BUILDINGS, {}, page=page, target=target(page, name + "B", "sc")).text
    assert "<td>%sB</td>" % name not in page and "<td>科技大厦</td>" in page


def test_regions_opened_and_closed_on_three_levels(admin):
    path = "admin/area/areaAddress.aspx"
    def link(page, level, button):
        return re.search(r"(%s\$ctl\d+\$%s)([^>]*><span[^>]*>(.))?" % (level, button), page)
    page = admin.get(url(path)).text
    page = postback(admin, path, {}, page=page, target=link(page, "rp_address", "lb_name").group(1)).text
    page = postback(admin, path, {}, page=page, target=link(page, "rp_address1", "lb_name").group(1)).text
    assert "北京市海淀区" in page
    for level in ("rp_address2", "rp_address1", "rp_address", "rp_address2", "rp_address1", "rp_address"):
        before = link(page, level, "lb_kg")
        page = postback(admin, path, {}, page=page, target=before.group(1)).text
        assert link(page, level, "lb_kg").group(3) != before.group(3)
