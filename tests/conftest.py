"""Shared helpers for the HTTP tests: the started site's address, a browser-like session, and
WebForms postbacks (hidden fields read back from the page before each post)."""
import base64
import datetime
import os
import re
import html
import operator
import sqlite3
import uuid
import pytest
import requests

BASE = os.environ.get("SITE_URL", "http://127.0.0.1:8080")
MAIL_LOG = os.environ.get("MAIL_LOG", os.path.join(os.path.dirname(__file__), "..", "var", "mail.log"))
DB_FILE = os.environ.get("DB_FILE", os.path.join(os.path.dirname(MAIL_LOG), "dingcan.sqlite"))
P = "ctl00$ContentPlaceHolder1$"  # content controls inside the master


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


def mail_to(address):
    """Decoded body of the last mail sent to address."""
    last = [m for m in mails().split("MESSAGE FOLLOWS") if "To: " + address in m][-1]
    body = last.split("\n\n", 1)[1].split("------------ END")[0]
    return base64.b64decode(body).decode("utf-8")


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


def unique(prefix="u"):
    return prefix + uuid.uuid4().hex[:8]


def alerts(page):
    return re.findall(r"alert\('([^']*)' ?\)", page)


def row(page, text, control=""):
    """The table row, nested tables included, with an element whose text starts with text (and that
    holds control)."""
    for at in (m.start() for m in re.finditer(">" + re.escape(text), page)):
        start, depth = page.rfind("<tr", 0, at), 0
        for tag in re.finditer(r"<(/?)tr\b", page[start:]):
            depth += -1 if tag.group(1) else 1
            if depth == 0:
                break
        found = page[start:start + tag.end()]
        if at < start + len(found) and control in found:
            return found


def target(page, text, control):
    """The postback name of a row's control, in the row showing text."""
    return re.search(r"([\w$]+\$" + control + r")\b", row(page, text, "$" + control)).group(1)


def register(s, name, pwd="abc123", mail=None, agree=True):
    """Registers through user_zc.aspx (which logs the member in); returns the answer's text."""
    data = {P + "userb_idV6": name, P + "userb_pwd0": pwd, P + "userb_pwd": pwd,
            P + "userb_mailV0": name + "@mail.example" if mail is None else mail, P + "NextButton": "下一步"}
    if agree:
        data[P + "AgreeCheckBox"] = "checkbox"
    return postback(s, "user_zc.aspx?id=51", data).text


def member(s):
    """A new member, logged in on s; returns the name."""
    name = unique()
    register(s, name)
    assert s.cookies.get("username1") == name
    return name


def execute(sql, *params):
    """Runs one statement on the SQL Server stand-in's data file, for what a test cannot wait for
    (a new day); returns the rows."""
    db = sqlite3.connect(DB_FILE)
    db.create_function("tsql_add", 2, operator.add)  # the stand-in's '+', named by the triggers
    try:
        rows = db.execute(sql, params).fetchall()
        db.commit()
        return rows
    finally:
        db.close()
