"""Admin jobs (issue 4): log in with the captcha and reach the frame (A1), admin accounts (A2),
backups (A11), settings (A12), guides and site texts (A13), column classes (D1)."""
import html
import re
import struct
import time
from conftest import url, postback, hidden_fields, row, target

# The block digits admin/verfiy.aspx draws: five rows of three 3-pixel cells (4 = left cell).
FONT = [(7, 5, 5, 5, 7), (2, 6, 2, 2, 7), (7, 1, 7, 4, 7), (7, 1, 7, 1, 7), (5, 5, 7, 1, 1),
        (7, 4, 7, 1, 7), (7, 4, 7, 5, 7), (7, 1, 1, 1, 1), (7, 5, 7, 5, 7), (7, 5, 7, 1, 7)]


def captcha(s):
    """Loads a new code image into the session and reads its four digits off the BMP."""
    b = s.get(url("admin/verfiy.aspx")).content
    off, (w, h), bpp = struct.unpack_from("<I", b, 10)[0], struct.unpack_from("<ii", b, 18), b[28] // 8
    stride = (w * bpp + 3) // 4 * 4

    def dark(x, y):
        return b[off + (h - 1 - y) * stride + x * bpp + 1] < 128
    return "".join(str(FONT.index(tuple(sum(4 >> c for c in range(3) if dark(6 + i * 16 + c * 3, 6 + r * 3))
                                        for r in range(5)))) for i in range(4))


def login(s, name, password, code=None):
    page = s.get(url("admin/login.aspx?type=1")).text
    shown = captcha(s)  # the browser loads the image, which sets the session's code
    data = {"username": name, "password": password, "verfiy": shown if code is None else code, "Submit1": "登录系统"}
    return postback(s, "admin/login.aspx?type=1", data, page=page)


def value(page, name):
    tag = re.search(r'<input[^>]*name="%s"[^>]*>' % re.escape(name), page).group(0)
    return html.unescape(re.search(r'value="([^"]*)"', tag).group(1))


def test_login_reaches_frame_and_logout_ends_it(browser):
    r = login(browser, "admin", "admin")
    assert 'src="main.aspx"' in r.text and "SystemManage/AdminManage.aspx" in r.text
    assert "001" in browser.cookies.get("admin_manage")
    assert 'id="admin_typename">admin<' in browser.get(url("admin/main.aspx")).text
    browser.get(url("admin/login.aspx"))  # without type=1 it goes through adminlogout.aspx
    assert not browser.cookies.get("admin_name")
    assert browser.get(url("admin/main.aspx")).url.endswith("admin/login.aspx?type=1")


def test_login_refuses_wrong_code_password_and_other_name(browser):
    assert "验证码不正确" in login(browser, "admin", "admin", code="").text
    assert "不匹配" in login(browser, "admin", "wrong").text
    assert "不匹配" in login(browser, "nobody", "admin").text  # the password alone does not log in
    page = browser.get(url("admin/login.aspx?type=1")).text
    code = captcha(browser)
    postback(browser, "admin/login.aspx?type=1", {"username": "admin", "password": "wrong", "verfiy": code, "Submit1": "登录系统"}, page=page)
    again = postback(browser, "admin/login.aspx?type=1", {"username": "admin", "password": "admin", "verfiy": code, "Submit1": "登录系统"}, page=page)
    assert "验证码已超时失效" in again.text  # a code is good for one try
    assert not browser.cookies.get("admin_name")


def test_permission_control_sends_to_login_and_refuses_missing_right(browser):
    assert browser.get(url("admin/help.aspx?pid=2")).url.endswith("admin/login.aspx?type=1")
    browser.cookies.set("admin_name", "admin")
    browser.cookies.set("admin_manage", "001,007")
    r = browser.get(url("admin/xxkgadmin.aspx"))
    assert "对不起，您权限不够！！" in r.text and "xxkgb_textV04" not in r.text  # the page itself is not shown


def test_admin_manage_filters_sets_rights_and_deletes(admin):
    path, search = "admin/SystemManage/AdminManage.aspx", {"admincl_idV2": "2", "shousuo": "搜索"}
    page = postback(admin, path, search).text
    assert "clerk" in page and "超级管理员</td>" not in page
    page = postback(admin, path, {}, page=page, target=target(page, "clerk", "lb_sz")).text
    assert ">clerk</span>" in page and re.search(r'admin_manageVC_0" [^>]*checked', page)
    postback(admin, path, {"admin_manageVC$2": "003", "admin_manageVC$6": "007", "Button1": "确定"}, page=page)
    page = postback(admin, path, search).text
    assert 'title="007,003"' in row(page, "clerk<")
    admin.cookies.set("admin_name", "clerk")
    admin.cookies.set("admincl_id", "0")  # the level comes from the admin's own row, not the cookie
    refused = postback(admin, path, {}, page=page, target=target(page, "editor", "lb_sc")).text
    page = postback(admin, path, search).text
    assert "权限不足！" in refused and ">editor<" in page
    admin.cookies.set("admin_name", "admin")
    admin.cookies.set("admincl_id", "1")
    page = postback(admin, path, {}, page=page, target=target(page, "editor", "lb_sc")).text
    assert ">editor<" not in postback(admin, path, search).text


def test_backup_lists_downloads_and_deletes(admin):
    path = "admin/BackupDatabase.aspx"
    before = admin.get(url(path)).text
    page = postback(admin, path, {"Button1": "备份数据库"}, page=before).text
    made = [p for p in re.findall(r"<td>([^<]*DCsystem\.bak)</td>", page) if p not in before]
    assert len(made) == 1
    r = postback(admin, path, {}, page=page, target=target(page, made[0], "lb_xz"))
    assert "attachment" in r.headers["Content-Disposition"] and len(r.content) > 1000
    page = postback(admin, path, {}, page=page, target=target(page, made[0], "lb_sc")).text
    assert made[0] not in page and made[0] not in admin.get(url(path)).text


def test_settings_save_refresh_application_and_upload_logo(admin):
    path = "admin/xxkgadmin.aspx"
    page = admin.get(url(path)).text
    old = value(page, "xxkgb_textV04")
    postback(admin, path, {"xxkgb_textV04": "测试订餐站", "bt_div4": "确 定"}, page=page)
    assert value(admin.get(url(path)).text, "xxkgb_textV04") == "测试订餐站"
    assert "测试订餐站" in admin.get(url("admin/login.aspx?type=1")).text  # Application refreshed
    postback(admin, path, {"xxkgb_textV04": old, "bt_div4": "确 定"})
    logo = b"GIF89a\x01\x00\x01\x00\x00\x00\x00;"
    r = admin.post(url(path), data=dict(hidden_fields(admin.get(url(path)).text), bt_sz10="上传"),
                   files={"ful": ("testlogo.gif", logo, "image/gif")})
    assert value(r.text, "xxkgb_textV010") == "images/testlogo.gif"
    assert admin.get(url("images/testlogo.gif")).content == logo


def test_guides_add_edit_delete_then_add_again(admin):
    path, title = "admin/help.aspx?pid=2", "测试指南%d" % time.time()
    add = {"bbsztb_nameV0": title, "bbsztb_orderV0": "9", "FreeTextBox1": "<p>first</p>", "Button1": "添 加"}
    page = postback(admin, path, add).text
    page = postback(admin, path, dict(add, bbsztb_nameV0=title + "B"), page=page).text
    page = postback(admin, path, {}, page=page, target=target(page, title + "<", "lb_ok")).text
    assert "&lt;p&gt;first&lt;/p&gt;" in page
    page = postback(admin, path, dict(add, FreeTextBox1="<p>second</p>", Button1="修 改"), page=page).text
    page = postback(admin, path, {}, page=page, target=target(page, title + "<", "lb_ok")).text
    assert "&lt;p&gt;second&lt;/p&gt;" in page
    page = postback(admin, path, {}, page=page, target=target(page, title + "B<", "lb_delete")).text
    page = postback(admin, path, dict(add, bbsztb_nameV0=title + "C"), page=page).text  # a new one, after the delete
    assert ">%s</a>" % title in page and ">%sC</a>" % title in page and ">%sB</a>" % title not in page
    page = postback(admin, path, {}, page=page, target=target(page, title + "<", "lb_delete")).text
    assert ">%s</a>" % title not in page


def test_site_text_edit(admin):
    path = "admin/about.aspx?id=4"
    page = admin.get(url(path)).text
    old = html.unescape(re.search(r"<textarea[^>]*>([^<]*)</textarea>", page).group(1))
    assert "修改成功" in postback(admin, path, {"FreeTextBox1": "<p>招聘测试</p>", "Button1": "确　定"}, page=page).text
    assert "&lt;p&gt;招聘测试&lt;/p&gt;</textarea>" in admin.get(url(path)).text
    postback(admin, path, {"FreeTextBox1": old, "Button1": "确　定"})


def test_cbwebtable_writes_column_classes(browser):
    page = postback(browser, "cbwebtable.aspx", {"Button1": "Button"}).text
    assert 'public static string admin="admin";' in page
    assert 'public class _admin{' in page and 'public static string admin_pwd="admin_pwd";' in page
