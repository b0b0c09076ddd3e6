"""Admin jobs of issue 6: current orders (A3), history orders (A4), members and prepaid cards
(A9), guestbook (A10). Orders, members, cards and messages are made through the customer pages."""
import datetime
import re
import pytest
from conftest import url, postback, mails, new_browser, place_order, unique, row, target, member, execute, P

ORDERS, HISTORY, MEMBERS, CARDS = ("admin/order/orderlist.aspx", "admin/order/orderlsdy.aspx",
                                   "admin/ause/usermanage.aspx", "admin/ause/uzxczgl.aspx")
TOMORROW = datetime.date.today() + datetime.timedelta(days=1)


@pytest.fixture
def customer():
    """A second browser, apart from the admin's."""
    s = new_browser()
    yield s
    s.close()


def listed(page, text):
    return "<td>%s</td>" % text in page


def order(browser, building="科技大厦", pay=None):
    """Places an order of one dish (13 yuan) for tomorrow noon; confirmed when pay is given.
    Returns the customer name the order is found by."""
    name = unique("客")
    assert "13" in place_order(browser, name, dz=building + "|8楼", pay=pay)
    return name


def orders(admin, key=""):
    """The current orders of tomorrow, found by keyword."""
    page = admin.get(url(ORDERS)).text
    day = re.search(r'<option[^>]*value="(%d/%d/%d [^"]*)"' % (TOMORROW.year, TOMORROW.month, TOMORROW.day), page).group(1)
    return postback(admin, ORDERS, {"dateV1": day, "keyV1": "all", "tb_key": key, "shousuo": "搜索"}, page=page).text


def state(page, name):
    return re.search(r"title='[^']*' style='[^']*'>([^<]+)<", row(page, name)).group(1)


def settle(admin, name):
    """Moves the order on to 已结帐 (settled) with the list's next-state link."""
    page = orders(admin, name)
    for _ in range(3):
        page = postback(admin, ORDERS, {}, page=page, target=target(page, name, "lb_zt")).text
    assert state(page, name) == "已结帐"


def to_history(admin, name):
    """Settles the order, then lets the site's own day change move it to history: the first visit of
    a later day (WebContext.dateupdate) sets settled orders of earlier days to state 5. A test cannot
    wait a day, so the order and the date of row 1 go back to yesterday in the stand-in's data file.
    A later order stays in orderb, whose highest number the next order codes are made from, so no
    order takes this one's code on the same day."""
    settle(admin, name)
    order(admin)
    yesterday = (datetime.date.today() - datetime.timedelta(days=1)).isoformat() + " 00:00:00.000"
    number, day = execute("select orderb_id, orderb_date from orderb where orderb_name=?", name)[0]
    execute("update ordermb set date_name=? where orderb_id=? and date_name=?", yesterday, number, day)
    execute("update orderb set orderb_date=?, orderb_scdate=? where orderb_name=?", yesterday, yesterday, name)
    execute("update date set date_name=? where date_id=1", yesterday)
    admin.get(url("index.aspx"))
    assert execute("select orderztb_id from orderlsb where orderb_name=?", name) == [(5,)]


def test_current_orders_move_forward_and_mail_the_member(admin, customer):
    name = member(customer)
    checked(admin, name, {"uczb_je": "50", "bt_czkcz11": "确定"}, "bt_czkcz")
    number = order(customer, pay="2")
    page = orders(admin, number)
    assert state(page, number) == "已确认" and re.search(r'id="count_czk">13<', page)
    assert "1/1鱼香肉丝饭" in row(page, number)  # the dishes of the order
    page = postback(admin, ORDERS, {}, page=page, target=target(page, number, "lb_zt")).text
    assert state(page, number) == "已配送" and "To: %s@mail.example" % name in mails()
    page = postback(admin, ORDERS, {}, page=page, target=target(page, number, "lb_zt")).text
    assert state(page, number) == "已结帐" and re.search(r'id="lb_stateJZ">1<', page)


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
    admin.cookies.set("admin_name", "clerk")  # a normal admin, whatever level the cookie admincl_id says
    refused = postback(admin, ORDERS, {}, page=again, target=target(again, name, "lb_qx")).text
    assert "权限不够" in refused and state(orders(admin, name), name) == "已结帐"
    admin.cookies.set("admin_name", "admin")
    page = orders(admin, name)
    page = postback(admin, ORDERS, {}, page=page, target=target(page, name, "lb_qx")).text
    assert not listed(page, name)


def test_order_list_refresh_block_and_newest_number(admin, customer):
    order(customer)
    page = postback(admin, ORDERS, {"xxkgb_sz3": "45", "Button2": "更改"}).text
    assert 'content="45;url=' in admin.get(url(ORDERS)).text
    page = postback(admin, ORDERS, {"orderipb_ipV0": "127.6.6.%d" % (datetime.datetime.now().microsecond % 250), "bt_jz": "屏蔽"}, page=page).text
    assert "成功" in page
    newest = admin.get(url("admin/order/ordernew.aspx?orderb_bm=1")).text.strip()
    assert int(newest) >= 1 and admin.get(url("admin/order/ordernew.aspx?orderb_bm=%d" % (int(newest) + 1))).text.strip() == ""
    assert "关键字：“&lt;无&gt;“" in postback(admin, ORDERS, {"keyV1": "all", "tb_key": "<无>", "shousuo": "搜索"}).text


def test_history_search_print_and_delete(admin, customer):
    names = [order(customer, building=b) for b in ("科技大厦", "中心广场")]
    for name in names:
        to_history(admin, name)
    path = "admin/order/orderlslist.aspx"
    page = postback(admin, path, {"keyV1": "all", "tb_key": names[1], "shousuo": "搜索"}).text
    assert listed(page, names[1]) and not listed(page, names[0]) and re.search(r'id="count_xj">13<', page)
    assert "1/1鱼香肉丝饭" in row(page, names[1])
    page = postback(admin, path, {}, page=page, target=target(page, names[1], "lb_sc")).text
    assert not listed(page, names[1])
    assert listed(admin.get(url(path)).text, names[0])
    assert "关键字：＂&lt;无&gt;＂" in postback(admin, path, {"keyV1": "all", "tb_key": "<无>", "shousuo": "搜索"}).text


def test_member_history_search_and_print(admin, customer):
    owner = member(customer)
    names = [order(customer, building=b) for b in ("科技大厦", "中心广场")]
    for name in names:
        to_history(admin, name)
    path = "admin/order/uorderlist.aspx?userb_id=%s&userb_name=&page=1" % owner
    page = admin.get(url(path)).text
    assert all(listed(page, n) for n in names) and "1/1鱼香肉丝饭" in row(page, names[0])
    page = postback(admin, path, {"keyV1": "a.orderb_dz", "tb_key": "中心广场", "shousuo": "搜索"}, page=page).text
    assert listed(page, names[1]) and not listed(page, names[0])  # the search read back from the address applies
    assert "关键字：＂&lt;无&gt;＂" in postback(admin, path, {"keyV1": "all", "tb_key": "<无>", "shousuo": "搜索"}).text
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
    name = member(customer)
    checked(admin, name, {"KTIP": "开通IP验证"})
    checked(admin, name, {"userb_zkV0": "0.8", "xgzk": "确定"}, "bt_xgzk11")
    checked(admin, name, {"userb_jfV0": "15", "xgjf": "确定"}, "bt_zsjf11")
    page = checked(admin, name, {"uczb_je": "20", "bt_czkcz11": "确定"}, "bt_czkcz")
    assert re.findall(r"<td>([^<]*)</td>", row(page, name))[4:8] == ["0.8", "15", "20 元", "开通"]
    page = postback(admin, MEMBERS, {}, page=page, target=target(page, name, "lb_hmd")).text
    assert "解  除" in row(page, name)
    page = postback(admin, MEMBERS, {}, page=page, target=target(page, name, "lb_mm")).text
    assert "123456" in page
    assert "您所设置用户是:" in postback(admin, MEMBERS, {"hfid": "", "bt_xgzk11": "x"}, page=page).text  # none checked
    postback(admin, MEMBERS, {}, page=page, target=target(page, name, "lb_delete"))
    assert not listed(members(admin, name), name)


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
    member(customer)
    path = "user_zxcz.aspx?id=51"
    postback(customer, path, {P + "AccountInput": made[1], P + "PasswordInput": password, P + "TransferButton": "充值"})
    page = cards(admin, zh=made[1])
    assert "已充" in row(page, made[1])  # the listed password is the one that tops up
    page = postback(admin, CARDS + "?zh=" + made[1], {target(page, made[1], "bt_ty"): "停用"}, page=page).text
    assert "已充" in row(cards(admin, zh=made[1]), made[1])  # a used card cannot be disabled
    page = cards(admin, zh=made[0])
    postback(admin, CARDS + "?zh=" + made[0], {target(page, made[0], "lb_cz"): "删除"}, page=page)
    assert not listed(cards(admin, zh=made[0]), made[0])


def test_guestbook_filtered_replied_and_deleted(admin, customer):
    text = unique("留言")
    postback(customer, "message.aspx?id=51", {P + "Message_nameV0": "访客", P + "message_typeV1": "投诉",
             P + "message_textV0": text, P + "Button1": "提 交"})
    path = "admin/bbs/Message.aspx"
    page = postback(admin, path, {"message_typeV1": "投诉", "select": "查看"}).text
    assert listed(page, text)
    assert not listed(postback(admin, path, {"message_typeV1": "建议", "select": "查看"}).text, text)
    page = postback(admin, path, {}, page=page, target=target(page, text, "lb_back")).text
    page = postback(admin, path, {"message_backV0": "已处理" + text[2:], "bt_back": "回复"}, page=page).text
    assert listed(page, "已处理" + text[2:]) and "已处理" + text[2:] in customer.get(url("message.aspx?id=51")).text
    page = postback(admin, path, {}, page=page, target=target(page, text, "lb_delete")).text
    assert not listed(admin.get(url(path)).text, text)
