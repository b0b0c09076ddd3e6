"""The started site serves a precompiled page (with its string resource) and a markup page
compiled by Mono inside the compiled master."""
from conftest import url


def test_admin_login_page_is_served(browser):
    r = browser.get(url("admin/login.aspx?type=1"))
    assert r.status_code == 200
    assert "<form" in r.text and "__VIEWSTATE" in r.text
    assert "Server Error" not in r.text


def test_markup_page_renders_inside_master(browser):
    r = browser.get(url("about.aspx?id=51"))
    assert r.status_code == 200
    assert "ContentPlaceHolder1" in r.text or "<form" in r.text
    assert "Server Error" not in r.text
