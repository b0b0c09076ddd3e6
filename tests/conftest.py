"""Shared helpers for the HTTP tests: the started site's address, a browser-like session, and
WebForms postbacks (hidden fields read back from the page before each post)."""
import datetime
import os
import re
import html
import pytest
import requests

BASE = os.environ.get("SITE_URL", "http://127.0.0.1:8080")
MAIL_LOG = os.environ.get("MAIL_LOG", os.path.join(os.path.dirname(__file__), "..", "var", "mail.log"))


def url(path):
    return BASE + "/" + path.lstrip("/")


def hidden_fields(page):
    """The form's hidden inputs (__VIEWSTATE, __EVENTVALIDATION...) of a page's text."""
    fields = {}
    for tag in re.findall(r"<input[^>]+type=\"hidden\"[^>]*>", page):
        name = re.search(r'name="([^"]+)"', tag)
        value = re.search(r'value="([^"]*)"', tag)
        if name:
            fields[name.group(1)] = html.unescape(value.group(1)) if value else ""
    return fields


def postback(session, path, data, page=None, target=None):
    """GETs the page (unless its text is given), then posts its hidden fields plus data.
    target: the control whose __doPostBack to raise (for LinkButtons and AutoPostBack lists)."""
    if page is None:
        page = session.get(url(path)).text
    form = hidden_fields(page)
    if target:
        form["__EVENTTARGET"] = target
        form["__EVENTARGUMENT"] = ""
    form.update(data)
    return session.post(url(path), data=form)


def new_browser():
    """A requests session that Mono takes for a browser (it gives cookies only to known agents)."""
    s = requests.Session()
    s.headers["User-Agent"] = "Mozilla/5.0 (X11; Linux x86_64) Chrome/120.0 Safari/537.36"
    return s


@pytest.fixture
def browser():
    s = new_browser()
    yield s
    s.close()


@pytest.fixture
def admin(browser):
    """A browser holding the admin cookies that the permission control reads (seed admin)."""
    for name, value in (("admin_id", "1"), ("admin_name", "admin"), ("admin_manage", ADMIN_RIGHTS), ("admincl_id", "1")):
        browser.cookies.set(name, value)
    return browser


ADMIN_RIGHTS = "001,002,003,004,005,006,007,008,009,010,011"


def mails():
    """Everything the SMTP server has received so far."""
    with open(MAIL_LOG, encoding="utf-8", errors="replace") as f:
        return f.read()


def place_order(session, name, veg="3V_V_V1", dz="科技大厦|8楼", tele="13900000000", date=None, time="12:00", pay=None):
    """Places an order as the ordering page's script does: a token from sc.aspx, then dc.aspx with
    the order form (veg: dish ids, then counts, "1VV4V_V_V2VV1" is 2 x dish 1 and 1 x dish 4) for
    tomorrow unless date ("y/m/d") is given; confirms it when pay is "1" (cash) or "2" (balance).
    Returns the text of dc.aspx, or of the confirmation's answer."""
    day = datetime.date.today() + datetime.timedelta(days=1)
    token = session.get(url("sc.aspx")).text.strip()
    page = session.get(url("dc.aspx"), params={
        "uid": token, "storeid": "51", "date": date or "%d/%d/%d" % (day.year, day.month, day.day),
        "time": time, "name": name, "tele": tele, "dz": dz, "veg": veg})
    if not pay:
        return page.text
    return postback(session, page.url[len(BASE) + 1:], {"opaytypeV16": pay, "Submit1": "确认订餐"}, page=page.text).text
