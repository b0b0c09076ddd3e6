"""Customer jobs of issue 7: home page (C1), ordering a meal (C2), delivery address (C3) and order
lookup (C9), through the site's pages and the requests the ordering page's script makes."""
import datetime
import re
from requests.adapters import HTTPAdapter
from conftest import url, postback, place_order, unique, alerts, member, execute, mail_to, target, BASE, P
from test_orders_admin import checked, orders, ORDERS

DAY = datetime.date.today() + datetime.timedelta(days=1)
TOMORROW = "%d/%d/%d 0:00:00" % (DAY.year, DAY.month, DAY.day)


def orders_of(session, name, tele="13900000000"):
    return session.get(url("user_dangan.aspx?id=51&name=%s&dh=%s" % (name, tele))).text


def sold(admin, dish):
    """Lunch sold count of a dish tomorrow in the admin quantity summary."""
    page = admin.get(url("admin/order/veg.aspx?date=" + TOMORROW)).text
    row = next(r for r in page.split("<tr") if dish in r)
    return int(re.sub(r"<[^>]+>", " ", row.split(dish)[1]).split()[1])


def test_home_goes_straight_to_the_only_open_store(browser):
    r = browser.get(url("index.aspx"), allow_redirects=False)
    assert r.status_code == 302 and r.headers["Location"].endswith("dingcan.aspx?id=51")


def test_first_visit_of_a_day_rolls_the_dates_over_and_mails_the_notice(browser):
    name = member(browser)
    execute("update date set date_name='2000-01-01 00:00:00.000' where date_id=1")
    place_order(browser, unique("客"))  # its statements empty the site's query cache
    browser.get(url("index.aspx"))
    page = browser.get(url("dingcan.aspx?id=51")).text
    assert "今天(%d-%d)" % (datetime.date.today().month, datetime.date.today().day) in page
    assert "本周菜单已更新，欢迎订餐！" in mail_to(name + "@mail.example")


def test_ordering_page_offers_dates_meals_groups_dishes_and_slots(browser):
    page = browser.get(url("dingcan.aspx?id=51")).text
    assert "id='%s'" % TOMORROW in page and "预订晚餐" in page and ">小炒</li>" in page
    assert 'src="js/dingcan.js"' in page and "function check()" in page
    cards = browser.get(url("hdVeg.aspx"), params={"store": "51", "date": TOMORROW, "dtime1": "0", "veglei": "1"}).text
    assert cards.startswith("3VVV") and "name='红烧肉饭' id='1'" in cards
    slots = browser.get(url("kongjian.aspx"), params={"typeid": "1", "value1": "1", "value2": TOMORROW}).text
    assert re.findall(r"<option value='([^']+)'", slots) == ["17:30", "18:00", "18:30"]
    assert "肥而不腻" in browser.get(url("vegsx.aspx?id=1")).text


def test_order_of_two_dishes_confirmed_in_cash(browser, admin):
    name, before = unique("客"), sold(admin, "红烧肉饭")
    page = place_order(browser, name, veg="1VV4V_V_V2VV1")
    assert re.search(r'id="orderb_jeV2"[^>]*>40<', page) and "西红柿炒鸡蛋" in page
    answer = place_order(browser, name, veg="1VV4V_V_V2VV1", pay="1")
    assert "user_dangan.aspx?id=51&name=" in answer
    assert sold(admin, "红烧肉饭") == before + 4
    assert "<td>已确认</td>" in orders_of(browser, name)


def test_order_cancelled_on_its_page(browser):
    name = unique("客")
    page = place_order(browser, name)
    path = re.search(r'action="([^"]+)"', page).group(1).replace("&amp;", "&")
    answer = postback(browser, path, {"Submit2": "取消订餐"}, page=page).text
    assert "getElementById('question').click()" in answer
    assert "<td>SD" not in orders_of(browser, name)
    assert "orderb_idV2" not in browser.get(url(path)).text  # the token serves one order only


def test_balance_payment_needs_a_member_with_enough_money(browser, admin):
    assert "用餐币结帐请先登陆！" in alerts(place_order(browser, unique("客"), pay="2"))
    name = member(browser)
    assert "余额不足！" in alerts(place_order(browser, unique("客"), pay="2"))
    checked(admin, name, {"uczb_je": "20", "bt_czkcz11": "确定"}, "bt_czkcz")
    assert "user_dangan.aspx" in place_order(browser, unique("客"), pay="2")
    assert re.search(r'id="userb_zhV2"[^>]*>7(\.0+)?<', place_order(browser, unique("客")))
    assert "<td>已确认</td>" in browser.get(url("user_dangan.aspx?id=51")).text


def test_orders_refused_by_the_stock_the_time_and_the_address(browser):
    today = datetime.date.today()
    assert "剩余数量不足" in alerts(place_order(browser, unique("客"), veg="2V_V_V99"))[0]
    assert "订单没有提交，请重新点菜！" in alerts(place_order(browser, unique("客"), veg="2V_V_V99", pay="1"))
    assert "请您重新选择送餐时间" in alerts(place_order(browser, unique("客"), date="%d/%d/%d" % (today.year, today.month, today.day), time="00:01"))[0]
    assert "不在该分店服务范围" in alerts(place_order(browser, unique("客"), dz="别的大厦|1楼"))[0]


class FromAddress(HTTPAdapter):
    def init_poolmanager(self, *args, **kwargs):
        super().init_poolmanager(*args, source_address=("127.0.0.2", 0), **kwargs)


def test_order_from_a_blocked_ip_is_refused(browser, admin):
    postback(admin, "admin/order/orderlist.aspx", {"orderipb_ipV0": "127.0.0.2", "bt_jz": "屏蔽"})
    browser.mount(BASE, FromAddress())
    assert "对不起，您的IP给系统屏蔽了！" in alerts(place_order(browser, unique("客")))


def test_delivery_address_from_area_building_and_floor_fills_the_order_form(browser):
    page = browser.get(url("dz.aspx?id=51&name=赵六&dh=13911112222")).text
    assert "近区订餐满10元起送" in page and page.index("阳光花园") > page.index("远区订餐满30元")
    target = re.search(r"__doPostBack\(&#39;([^&]+)&#39;,&#39;&#39;\)\">科技大厦<", page).group(1)
    page = postback(browser, "dz.aspx?id=51&name=赵六&dh=13911112222", {}, page=page, target=target)
    assert "dz1.aspx" in page.url and "06楼A101" in page.text
    room = unique("R")
    answer = postback(browser, page.url[len(BASE) + 1:], {"storegs_text0": "7", "storegs_textV0": room}, page=page.text, target="LinkButton1").text
    assert "getElementById('ctl00_dz').value='科技大厦|07楼%s'" % room in answer
    form = browser.get(url("dingcan.aspx?id=51")).text
    assert re.findall(r'id="ctl00_(?:name|dz|tele)"[^>]*value="([^"]*)"', form) == ["赵六", "科技大厦|07楼" + room, "13911112222"]


def test_guest_finds_orders_and_cancels_a_new_one_but_not_a_delivered_one(browser, admin):
    name = unique("客")
    place_order(browser, name, pay="1")
    place_order(browser, name, pay="1")
    page = postback(browser, "user_dangan.aspx?id=51", {P + "orderb_nameV0": name, P + "orderb_dhV0": "13900000000", P + "Submit1": "查询"})
    assert page.text.count("<td>已确认</td>") == 2
    path = page.url[len(BASE) + 1:]
    answer = postback(browser, path, {}, page=page.text, target=P + "rp1$ctl01$lb").text
    assert "订单已取消！" in alerts(answer)
    page = browser.get(url(path)).text
    listed = orders(admin, name)
    postback(admin, ORDERS, {}, page=listed, target=target(listed, name, "lb_zt"))
    answer = postback(browser, path, {}, page=page, target=P + "rp1$ctl01$lb").text
    assert "取消失败，订单已经配送！" in alerts(answer)
    assert "<td>已配送</td>" in browser.get(url(path)).text
