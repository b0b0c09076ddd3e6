"""Customer account, balance, points, guestbook, information pages, download, error page and
pager fragment, run through the site's own pages and postbacks."""
import re
from conftest import url, postback, hidden_fields, mail_to, place_order, unique, alerts, register, member, execute, P
from test_orders_admin import settle


def login(s, name, pwd):
    return postback(s, "about.aspx?id=51", {"ctl00$username": name, "ctl00$pwd": pwd}, target="ctl00$lb_dl").text


def test_register_logs_in_and_login_box_logs_in_and_out(browser):
    name = unique()
    assert "注册成功,已登陆！" in alerts(register(browser, name.upper()))
    assert browser.cookies.get("username1") == name
    postback(browser, "about.aspx?id=51", {}, target="ctl00$lb_bt")
    assert browser.cookies.get("username1") is None
    login(browser, name, "abc123")
    assert browser.cookies.get("username1") == name
    browser.get(url("user_loginOut.aspx"))
    assert browser.cookies.get("username1") is None


def test_register_and_login_refusals(browser):
    name = unique()
    assert "对不起！必须同意服务条款才能注册！" in alerts(register(browser, name, agree=False))
    register(browser, name)
    assert "该用户名已经存在！" in alerts(register(browser, name))
    postback(browser, "about.aspx?id=51", {}, target="ctl00$lb_bt")
    assert "用户名或密码不正确！" in alerts(login(browser, name, "wrong99"))
    stored = execute("select userb_pwd from userb where userb_id=?", name)[0][0]
    assert "用户名或密码不正确！" in alerts(login(browser, name, stored))  # the stored hash is no password
    assert browser.cookies.get("username1") is None


def test_forgotten_password_is_mailed_and_logs_in(browser):
    name = member(browser)
    page = postback(browser, "user_wjmm.aspx?id=51", {P + "mail": name, P + "bt_ok": "确 定"}).text
    assert "新密码已经发送到您的注册邮箱里了，请查收！" in alerts(page)
    new = re.search(r"新密码是：(\d{6})", mail_to(name + "@mail.example")).group(1)
    browser.get(url("user_loginOut.aspx"))
    login(browser, name, new)
    assert browser.cookies.get("username1") == name


def test_change_password_then_new_one_logs_in(browser):
    name = member(browser)
    data = {P + "userb_pwd": "abc123", P + "userb_pwdV6": "new456", P + "userb_pwd1": "new456", P + "SubmitButton": "确 定"}
    assert "当前信息修改成功!" in alerts(postback(browser, "user_xgmm.aspx?id=51", data).text)
    browser.get(url("user_loginOut.aspx"))
    assert "用户名或密码不正确！" in alerts(login(browser, name, "abc123"))
    login(browser, name, "new456")
    assert browser.cookies.get("username1") == name


def new_card(admin, amount):
    """The admin issues a prepaid card; returns its number and the password shown to the admin."""
    postback(admin, "admin/ause/uzxczgl.aspx", {"uczb_count": "1", "uczb_je": amount, "ws": "10", "Button1": "生成充值卡"})
    page = admin.get(url("admin/ause/uzxczgl.aspx?zt=1")).text
    return re.findall(r"<td>(\d{9})</td>\s*<td>(\d+)</td>\s*<td>%s\.0000</td>" % amount, page)[-1]


def test_top_up_with_card_once_and_start_online_payment(browser, admin):
    number, password = new_card(admin, "41")
    top_up = {P + "AccountInput": number, P + "PasswordInput": password, P + "TransferButton": "充值"}
    browser.get(url("user_loginOut.aspx"))
    assert "请先登录！" in alerts(browser.get(url("user_zxcz.aspx?id=51")).text)
    member(browser)
    wrong = dict(top_up, **{P + "PasswordInput": "12345678"})
    assert "充值出错！" in alerts(postback(browser, "user_zxcz.aspx?id=51", wrong).text)
    assert "信息提交成功！" in alerts(postback(browser, "user_zxcz.aspx?id=51", top_up).text)
    assert "充值出错！" in alerts(postback(browser, "user_zxcz.aspx?id=51", top_up).text)
    page = postback(browser, "user_zxcz.aspx?id=51", {}, target=P + "CheckLinkButton").text
    assert re.search(r'id="ctl00_ContentPlaceHolder1_userb_zhV2">41.0000<', page)
    assert re.search(r'id="ctl00_ContentPlaceHolder1_lb_money"[^>]*>41.0000<', page)
    assert page.count("41.0000 元") == 1 and re.search(r'id="ctl00_ContentPlaceHolder1_uzhb_zV2">41.0000<', page)
    pay = {P + "bbstzb_nameV1": "2", P + "bbstzb_textV1": "50", P + "bt_pay": "充值"}
    r = browser.post(url("user_zxcz.aspx?id=51"), data=dict(hidden_fields(page), **pay), allow_redirects=False)
    assert r.headers["Location"].startswith("https://www.alipay.com/cooperate/gateway.do?")
    assert "out_trade_no=50&" in r.headers["Location"]
    page = postback(browser, "user_zxcz.aspx?id=51", {}, target=P + "CheckLinkButton").text
    assert re.search(r'id="ctl00_ContentPlaceHolder1_userb_zhV2">41.0000<', page)


def test_points_page_shows_member_totals_that_grow_when_an_order_is_settled(browser, admin):
    name, order = member(browser), unique("客")
    place_order(browser, order)
    settle(admin, order)
    page = browser.get(url("user_jfcx.aspx?id=51")).text
    found = re.findall(r'id="ctl00_ContentPlaceHolder1_userb_(id|jf|dccs|zje)V2">([^<]*)<', page)
    assert found == [("id", name), ("jf", "0"), ("dccs", "1"), ("zje", "13.0000")]


def test_guestbook_message_shows(browser):
    text = "多些素菜 " + unique()
    data = {P + "Message_nameV0": "小王", P + "message_typeV1": "建议", P + "message_textV0": text, P + "Button1": "提 交"}
    assert text in postback(browser, "message.aspx?id=51", data).text


def test_information_pages_show_texts_and_lists(browser):
    expected = {"about.aspx?id=51": "周边写字楼提供午餐和晚餐外送", "gzjh.aspx?id=51": "招聘送餐员",
                "lxwm.aspx?id=51": "<h1>第一分店</h1>", "zhinan.aspx?id=51&pid=2": "注册会员后可用充值卡",
                "qq.aspx?id=51": "tencent://message/?uin=10001&Menu=yes"}
    for path, text in expected.items():
        page = browser.get(url(path)).text
        assert text in page and "ctl00_Top1_div_top" in page and "bottom_1" in page, path
    links = re.findall(r"href='(gonggao\.aspx\?id=51&pid=\d+&type=gonggao)'>([^<]+)<", page)
    assert len(links) == 2
    page = browser.get(url(links[1][0])).text
    assert re.search(r'bbsztb_nameV2">%s<' % links[1][1], page)


def test_download_needs_the_mailed_code(browser):
    address = unique() + "@mail.example"
    page = postback(browser, "download.aspx?type=1&id=1", {"tb_mail": address, "Button1": "获取下载码"}).text
    assert "验证码已经发送到你邮箱里！" in alerts(page)
    code = re.search(r"验证码是：(\d{4})", mail_to(address)).group(1)
    wrong = postback(browser, "download.aspx?type=1&id=1", {"tb_downCode": str(int(code) % 9999 + 1), "Button2": "下载"}, page=page)
    assert "验证码错误！" in alerts(wrong.text)
    page = postback(browser, "download.aspx?type=1&id=1", {"tb_mail": address, "Button1": "获取下载码"}).text
    code = re.search(r"验证码是：(\d{4})", mail_to(address)).group(1)
    r = postback(browser, "download.aspx?type=1&id=1", {"tb_downCode": code, "Button2": "下载"}, page=page)
    assert r.headers["Content-Disposition"] == "attachment; filename=sddcV1.0.rar"


def test_error_page_reloads_settings(browser):
    page = browser.get(url("error.aspx")).text
    assert "出错了！" in page and "数据库连接出错" not in page


def test_pager_fragment_links_call_script(browser):
    page = browser.get(url("Handlers/Pager.aspx?pagesize=10&counts=95&pageindex=3")).text
    assert "<span>3</span>" in page and 'pager_pageindex(2)">上一页<' in page and 'pager_pageindex(4)">下一页<' in page
    assert 'pager_pageindex(6)">6<' in page and 'pager_pageindex(7)">...<' in page and "pager_pageindex(8)" not in page
