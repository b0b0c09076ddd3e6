// Ordering page script (dingcan.aspx in dingcan.master): dish cards from hdVeg.aspx, time slots
// from kongjian.aspx, the cart, and the order popup (sc.aspx token, then dc.aspx in a frame).
var cart = {};

function go(id) { return document.getElementById(id) || document.getElementById('ctl00_' + id); }
function e(s) { return encodeURIComponent(s); }
function get(url, fn) {
    var x = new XMLHttpRequest();
    x.onreadystatechange = function () { if (x.readyState == 4) fn(x.responseText); };
    x.open('GET', url + (url.indexOf('?') < 0 ? '?' : '&') + 't=' + new Date().getTime(), true);
    x.send(null);
}

// Marks the clicked date / meal / group and stores its id in the hidden field of that name.
function setValue(box, tag, el, cls) {
    var a = go(box).getElementsByTagName(tag);
    for (var i = 0; i < a.length; i++) a[i].className = '';
    el.className = cls;
    go(box.replace(/^(div|ul)_/, '')).value = el.id;
    loadVeg();
}

function loadVeg() {
    get('hdVeg.aspx?store=' + e(go('storeid').value) + '&date=' + e(go('date').value) + '&dtime1=' + e(go('dtime1').value)
        + '&veglei=' + e(go('veglei').value), function (t) {
            go('div_veg').innerHTML = t.substring(t.indexOf('VVV') + 3);
        });
}

function getKongjian(swxw, date, sel) {
    get('kongjian.aspx?typeid=1&value1=' + e(swxw) + '&value2=' + e(date), function (t) { go(sel).innerHTML = t; });
}

// A dish card's 订购 button: id = veg_id, name = dish name, lang = price.
function createTable(b) {
    cart[b.id] = { name: b.name, price: parseFloat(b.lang), count: parseInt(go('count' + b.id).value, 10) };
    drawCart();
}

function drawCart() {
    var h = '<table width="100%"><tr><th>菜名</th><th>单价</th><th>份数</th><th></th></tr>', sum = 0;
    for (var id in cart) {
        var c = cart[id];
        sum += c.price * c.count;
        h += '<tr><td>' + c.name + '</td><td>' + c.price + '</td><td>' + c.count
            + '</td><td><a href="javascript:void(0)" onclick="delete cart[\'' + id + '\'];drawCart()">删除</a></td></tr>';
    }
    go('tb_dc').innerHTML = h + '</table>合计：' + sum + '元';
}

function fei(id) { go(id).style.display = 'block'; }
function tb_clear() { cart = {}; drawCart(); }

function show(url) { go('pop_frame').src = url; go('pop_div').style.display = 'block'; }
function closePop() { go('pop_div').style.display = 'none'; go('pop_frame').src = 'about:blank'; loadVeg(); }

function opendz() {
    show('dz.aspx?id=' + e(go('storeid').value) + '&name=' + e(go('name').value) + '&dh=' + e(go('tele').value));
}

// The master's 提交订单 button.
function dingcan() {
    var ids = [], n = [];
    for (var id in cart) { ids.push(id); n.push(cart[id].count); }
    var name = go('name').value, tele = go('tele').value, dz = go('dz').value, time = go('dtime').value;
    if (!ids.length) { alert('请先选择菜品！'); return; }
    if (!name || !tele || !dz) { alert('请填写姓名、电话和送餐地址！'); return; }
    if (!time) { alert('请选择送餐时间！'); return; }
    get('sc.aspx', function (uid) {
        show('dc.aspx?uid=' + e(uid.replace(/\s/g, '')) + '&storeid=' + e(go('storeid').value)
            + '&date=' + e(go('date').value.split(' ')[0]) + '&time=' + e(time) + '&name=' + e(name)
            + '&tele=' + e(tele) + '&dz=' + e(dz) + '&veg=' + ids.join('VV') + 'V_V_V' + n.join('VV'));
    });
}

window.onload = function () {
    var box = ['div_date', 'div_dtime1', 'ul_veglei'], tag = ['span', 'span', 'li'], cls = ['hoverSpan', 'hoverSpan', 'hoverLi'];
    for (var i = 0; i < 3; i++) {
        var a = go(box[i]).getElementsByTagName(tag[i]);
        for (var j = 0; j < a.length; j++) if (a[j].id == go(box[i].replace(/^(div|ul)_/, '')).value) a[j].className = cls[i];
    }
    getKongjian(go('dtime1').value, go('date').value, 'dtime');
    loadVeg();
};
