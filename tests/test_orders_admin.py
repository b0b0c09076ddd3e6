"""Admin jobs of issue 6: current orders (A3), history orders (A4), members and prepaid cards
(A9), guestbook (A10). Orders, members, cards and messages are made through the customer pages."""
import datetime
import os
import re
import sqlite3
import uuid
import pytest
from conftest import url, postback, mails, new_browser, place_order, MAIL_LOG

C = "ctl00$ContentPlaceHolder1$"
ORDERS, HISTORY, MEMBERS, CARDS = ("admin/order/orderlist.aspx", "admin/order/orderlsdy.aspx",
                                   "admin/ause/usermanage.aspx", "admin/ause/uzxczgl.aspx")
TOMORROW = datetime.date.today() + datetime.timedelta(days=1)


@pytest.fixture
def customer():
    """A second browser, apart from the admin's."""
    s = new_browser()
    yield s
    s.close()


def uid():
    return uuid.uuid4().hex[:8]


def target(page, text, control):
    """The postback name of a row's control, in the row showing text in a cell."""
    return re.search(r"([\w$]+\$" + control + r")\b", row(page, text)).group(1)


def listed(page, text):
    return "<td>%s</td>" % text in page


def row(page, text):
    return next(r for r in page.split("<tr") if "<td>%s</td>" % text in r)


def register(browser):
    name = "m" + uid()
    postback(browser, "user_zc.aspx?id=51", {C + "userb_idV6": name, C + "userb_pwd0": "secret1",
             C + "userb_pwd": "secret1", C + "userb_mailV0": name + "@example.com",
             C + "AgreeCheckBox": "on", C + "NextButton": "下一步"})
    assert browser.cookies.get("username1") == name
    return name


def order(browser, building="科技大厦", pay=None):
    """Places an order of one dish (13 yuan) for tomorrow noon; confirmed when pay is given.
    Returns the customer name the order is found by."""
    name = "客" + uid()
    assert "13" in place_order(browser, name, dz=building + "|8楼", pay=pay)
    return name


def orders(admin, key=""):
    """The current orders of tomorrow, found by keyword."""
    page = admin.get(url(ORDERS)).text
    day = re.search(r'<option[^>]*value="(%d/%d/%d [^"]*)"' % (TOMORROW.year, TOMORROW.month, TOMORROW.day), page).group(1)
    return postback(admin, ORDERS, {"dateV1": day, "keyV1": "all", "tb_key": key, "shousuo": "搜索"}, page=page).text


def state(page, name):
    return re.search(r"title='[^']*' style='[^']*'>([^<]+)<", row(page, name)).group(1)


def to_history(admin, name):
    """Settles the order and copies it to history as the first visit of a later day does
    (WebContext.dateupdate sets settled orders of earlier days to state 5, which moves them): a
    test cannot wait a day, so that step is written into the stand-in's data file. The row stays
    in orderb, whose highest number the day's next order codes are made from."""
    page = orders(admin, name)
    for _ in range(3):
        page = postback(admin, ORDERS, {}, page=page, target=target(page, name, "lb_zt")).text
    assert state(page, name) == "已结帐"
    db = sqlite3.connect(os.environ.get("DB_FILE", os.path.join(os.path.dirname(MAIL_LOG), "dingcan.sqlite")))
    cols = ",".join(r[1] for r in db.execute("pragma table_info(orderlsb)"))
    db.execute("insert into orderlsb(%s) select %s from orderb where orderb_name=?" % (cols, cols), (name,))
    db.execute("update orderlsb set orderztb_id=5 where orderb_name=?", (name,))
    db.commit()
    db.close()


def test_current_orders_move_forward_and_mail_the_member(admin, customer):
    member = register(customer)
    checked(admin, member, {"uczb_je": "50", "bt_czkcz11": "确定"}, "bt_czkcz")
    name = order(customer, pay="2")
    page = orders(admin, name)
    assert state(page, name) == "已确认" and re.search(r'id="count_czk">13<', page)
    page = postback(admin, ORDERS, {}, page=page, target=target(page, name, "lb_zt")).text
    assert state(page, name) == "已配送" and "To: %s@example.com" % member in mails()
    page = postback(admin, ORDERS, {}, page=page, target=target(page, name, "lb_zt")).text
    assert state(page, name) == "已结帐" and re.search(r'id="lb_stateJZ">1<', page)


def test_state_moves_only_forward_and_settled_stays_for_normal_admin(admin, customer):
    name = order(customer)
    page = orders(admin, name)
    assert state(page, name) == "已下单"
    step = target(page, name, "lb_zt")
    postback(admin, ORDERS, {}, page=page, target=step)
    again = postback(admin, ORDERS, {}, page=page, target=step).text  # the same click, from the old page
    assert state(again, name) == "已确认"
    for _ in range(2):
        again = postback(admin, ORDERS, {}, page=again, target=target(again, name, "lb_zt")).text
    admin.cookies.set("admincl_id", "2")
    refused = postback(admin, ORDERS, {}, page=again, target=target(again, name, "lb_qx")).text
    assert "权限不够" in refused and state(orders(admin, name), name) == "已结帐"
    admin.cookies.set("admincl_id", "1")
    page = orders(admin, name)
    page = postback(admin, ORDERS, {}, page=page, target=target(page, name, "lb_qx")).text
    assert not listed(page, name)


def test_order_list_refresh_block_and_newest_number(admin, customer):
    order(customer)
    page = postback(admin, ORDERS, {"xxkgb_sz3": "45", "Button2": "更改"}).text
    assert 'content="45;url=' in admin.get(url(ORDERS)).text
    page = postback(admin, ORDERS, {"orderipb_ipV0": "10.6.6.%d" % (uuid.uuid4().int % 250), "bt_jz": "屏蔽"}, page=page).text
    assert "成功" in page
    newest = admin.get(url("admin/order/ordernew.aspx?orderb_bm=1")).text.strip()
    assert int(newest) >= 1 and admin.get(url("admin/order/ordernew.aspx?orderb_bm=%d" % (int(newest) + 1))).text.strip() == ""


def test_history_search_print_and_delete(admin, customer):
    names = [order(customer, building=b) for b in ("科技大厦", "中心广场")]
    for name in names:
        to_history(admin, name)
    path = "admin/order/orderlslist.aspx"
    page = postback(admin, path, {"keyV1": "all", "tb_key": names[1], "shousuo": "搜索"}).text
    assert listed(page, names[1]) and not listed(page, names[0]) and re.search(r'id="count_xj">13<', page)
    page = postback(admin, path, {}, page=page, target=target(page, names[1], "lb_sc")).text
    assert not listed(page, names[1])
    assert listed(admin.get(url(path)).text, names[0])


def test_member_history_search_and_print(admin, customer):
    member = register(customer)
    names = [order(customer, building=b) for b in ("科技大厦", "中心广场")]
    for name in names:
        to_history(admin, name)
    path = "admin/order/uorderlist.aspx?userb_id=%s&userb_name=&page=1" % member
    page = admin.get(url(path)).text
    assert all(listed(page, n) for n in names)
    page = postback(admin, path, {"keyV1": "a.orderb_dz", "tb_key": "中心广场", "shousuo": "搜索"}, page=page).text
    assert listed(page, names[1]) and not listed(page, names[0])  # the search read back from the address applies
    box = re.search(r'name="(rp\$ctl\d+\$cb_orderid)"', page).group(1)
    printed = postback(admin, path, {box: "on", "daying": "打印预览"}, page=page)
    assert HISTORY in printed.url and names[1] in printed.text
    assert "1/1鱼香肉丝饭" in printed.text and re.search(r'id="count"[^>]*>13<', printed.text)


def members(admin, member):
    return postback(admin, MEMBERS, {"keyV1": "userb_id", "tb_key": member, "shousuo": "搜索"}).text


def checked(admin, member, data, opener=None):
    """Runs a button on the member checked in the list (hfid holds the checked keys), through the
    dialog its opener button shows."""
    page = members(admin, member)
    key = re.search(r'name="cbid" value="(\d+)"', page).group(1) + ","
    if opener:
        page = postback(admin, MEMBERS, {"hfid": key, opener: "x"}, page=page).text
    return postback(admin, MEMBERS, dict(data, hfid=key), page=page).text


def test_members_checked_are_updated_blacklisted_reset_and_deleted(admin, customer):
    member = register(customer)
    checked(admin, member, {"KTIP": "开通IP验证"})
    checked(admin, member, {"userb_zkV0": "0.8", "xgzk": "确定"}, "bt_xgzk11")
    checked(admin, member, {"userb_jfV0": "15", "xgjf": "确定"}, "bt_zsjf11")
    page = checked(admin, member, {"uczb_je": "20", "bt_czkcz11": "确定"}, "bt_czkcz")
    assert re.findall(r"<td>([^<]*)</td>", row(page, member))[4:8] == ["0.8", "15", "20 元", "开通"]
    page = postback(admin, MEMBERS, {}, page=page, target=target(page, member, "lb_hmd")).text
    assert "解  除" in row(page, member)
    page = postback(admin, MEMBERS, {}, page=page, target=target(page, member, "lb_mm")).text
    assert "123456" in page
    postback(admin, MEMBERS, {}, page=page, target=target(page, member, "lb_delete"))
    assert not listed(members(admin, member), member)


def cards(admin, **query):
    return admin.get(url(CARDS + "?" + "&".join("%s=%s" % kv for kv in query.items()))).text


def test_cards_made_filtered_disabled_and_topped_up_with_listed_password(admin, customer):
    before = set(re.findall(r"<td>(\d{9})</td>", cards(admin)))
    page = postback(admin, CARDS, {"uczb_count": "2", "uczb_je": "30", "ws": "8", "Button1": "生成充值卡"}).text
    made = [c for c in re.findall(r"<td>(\d{9})</td>", page) if c not in before]
    assert len(made) == 2
    page = cards(admin, zh=made[0], zt="1")  # the card number is added to the state filter
    assert listed(page, made[0]) and not listed(page, made[1]) and not listed(cards(admin, zh=made[0], zt="2"), made[0])
    page = postback(admin, CARDS + "?zh=" + made[0], {target(page, made[0], "bt_ty"): "停用"}, page=page).text
    assert "停用" in row(cards(admin, zh=made[0]), made[0])
    password = re.search(r"<td>%s</td>\s*<td>(\d+)</td>" % made[1], cards(admin, zh=made[1])).group(1)
    register(customer)
    path = "user_zxcz.aspx?id=51"
    postback(customer, path, {C + "AccountInput": made[1], C + "PasswordInput": password, C + "TransferButton": "充值"})
    page = cards(admin, zh=made[1])
    assert "已充" in row(page, made[1])  # the listed password is the one that tops up
    page = postback(admin, CARDS + "?zh=" + made[1], {target(page, made[1], "bt_ty"): "停用"}, page=page).text
    assert "已充" in row(cards(admin, zh=made[1]), made[1])  # a used card cannot be disabled
    page = cards(admin, zh=made[0])
    postback(admin, CARDS + "?zh=" + made[0], {target(page, made[0], "lb_cz"): "删除"}, page=page)
    assert not listed(cards(admin, zh=made[0]), made[0])


def test_guestbook_filtered_replied_and_deleted(admin, customer):
    text = "留言" + uid()
    postback(customer, "message.aspx?id=51", {C + "Message_nameV0": "访客", C + "message_typeV1": "投诉",
             C + "message_textV0": text, C + "Button1": "提 交"})
    path = "admin/bbs/Message.aspx"
    page = postback(admin, path, {"message_typeV1": "投诉", "select": "查看"}).text
    assert listed(page, text)
    assert not listed(postback(admin, path, {"message_typeV1": "建议", "select": "查看"}).text, text)
    page = postback(admin, path, {}, page=page, target=target(page, text, "lb_back")).text
    page = postback(admin, path, {"message_backV0": "已处理" + text[2:], "bt_back": "回复"}, page=page).text
    assert listed(page, "已处理" + text[2:])
    page = postback(admin, path, {}, page=page, target=target(page, text, "lb_delete")).text
    assert not listed(admin.get(url(path)).text, text)
