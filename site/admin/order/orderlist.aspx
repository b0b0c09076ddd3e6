<%@ Page Language="C#" AutoEventWireup="true" Inherits="admin_order_orderlist" %>
<%@ Register Src="~/admin/inc/session.ascx" TagName="session" TagPrefix="uc1" %>
<%@ Register Src="orderm.ascx" TagName="orderm1" TagPrefix="uc2" %>
<html>
<head runat="server">
    <meta id="rf" runat="server" http-equiv="refresh" />
    <title>当前订单列表</title>
    <link href="../images/admin.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript">
    var newest = null;
    function poll() {
        var r = new XMLHttpRequest();
        r.open("GET", "ordernew.aspx?orderb_bm=" + encodeURIComponent(newest || "0") + "&t=" + new Date().getTime(), true);
        r.onload = function () {
            var bm = r.responseText.replace(/\s/g, "");
            if (newest !== null && bm !== "" && bm !== "0" && bm !== newest) { alert("有新订单：" + bm); location.reload(); }
            if (bm !== "" && bm !== "0") newest = bm;
        };
        r.send();
    }
    setInterval(poll, 20000); poll();
    </script>
</head>
<body>
<uc1:session ID="Session1" runat="server" />
<form id="form1" runat="server">
<table width="98%" align="center" class="tableborder">
<tr class="header"><td>
    列表更新间隔时间 <asp:TextBox ID="xxkgb_sz3" runat="server" Width="40px" /> 秒
    <asp:Button ID="Button2" runat="server" Text="更改" OnClick="Button2_Click" />
</td></tr>
<tr class="header"><td>
    日期：<asp:DropDownList ID="dateV1" runat="server" />
    时段：<asp:DropDownList ID="dtime_V1" runat="server" />
    分店/大厦：<asp:DropDownList ID="storegs_V1" runat="server" />
    状态：<asp:DropDownList ID="orderztbV1" runat="server" />
    排序：<asp:DropDownList ID="orderby" runat="server">
        <asp:ListItem Value="a.orderb_bm desc">订单号倒序</asp:ListItem>
        <asp:ListItem Value="a.orderb_bm asc">订单号顺序</asp:ListItem>
        <asp:ListItem Value="a.dtime_name asc,a.orderb_bm asc">按送餐时间</asp:ListItem>
        <asp:ListItem Value="a.orderb_dz asc,a.orderb_bm asc">按地址</asp:ListItem>
    </asp:DropDownList>
    <asp:DropDownList ID="keyV1" runat="server">
        <asp:ListItem Value="all">全部</asp:ListItem>
        <asp:ListItem Value="orderb_bm">订单号</asp:ListItem>
        <asp:ListItem Value="orderb_name">姓名</asp:ListItem>
        <asp:ListItem Value="orderb_dh">电话</asp:ListItem>
        <asp:ListItem Value="orderb_dz">地址</asp:ListItem>
    </asp:DropDownList>
    <asp:TextBox ID="tb_key" runat="server" Width="100px" />
    <asp:Button ID="shousuo" runat="server" Text="搜索" OnClick="shousuo_Click" />
    <asp:HiddenField ID="hfsql_ts" runat="server" />
    <asp:HiddenField ID="hfpageindex" runat="server" Value="1" />
</td></tr>
<tr><td>
    <div id="div3" runat="server">屏蔽IP：<asp:TextBox ID="orderipb_ipV0" runat="server" />
    <asp:Button ID="bt_jz" runat="server" Text="屏蔽" OnClick="bt_jz_Click" /></div>
</td></tr>
</table>
<div style="text-align:center"><asp:Label ID="key" runat="server" /> <asp:Label ID="xx" runat="server" /></div>
<asp:Repeater ID="rp" runat="server">
<HeaderTemplate>
<table width="98%" align="center" border="1" cellspacing="0">
<tr><td>序号</td><td>订单号</td><td>姓名</td><td>电话</td><td>地址</td><td>送餐时间</td><td>菜品</td><td>金额</td><td>折扣</td><td>应收</td><td>付款</td><td>状态</td><td>操作</td></tr>
</HeaderTemplate>
<ItemTemplate>
<tr>
<td><%# ++xh %></td>
<td><%# Eval("orderb_bm") %></td>
<td><%# Server.HtmlEncode(Convert.ToString(Eval("orderb_name"))) %></td>
<td><%# Server.HtmlEncode(Convert.ToString(Eval("orderb_dh"))) %></td>
<td><%# Server.HtmlEncode(Convert.ToString(Eval("orderb_dz"))) %></td>
<td><%# Eval("orderb_date", "{0:d}") %> <%# Eval("dtime_name") %></td>
<td><uc2:orderm1 ID="Orderm1" runat="server" orderid='<%#Eval("orderb_id")%>' datename='<%#Eval("orderb_date")%>' /></td>
<td><%# Eval("orderb_je") %></td>
<td><%# zk(Eval("orderb_zk")) %></td>
<td><asp:Label ID="orderb_zkje" runat="server" Text='<%# Eval("orderb_zkje") %>' /></td>
<td><%# Eval("opaytype_name") %><asp:Label ID="opaytype_id" runat="server" Text='<%# Eval("opaytype_id") %>' Visible="false" /></td>
<td><%# state_text(Eval("orderztb_name")) %></td>
<td><asp:LinkButton ID="lb_zt" runat="server" OnClick="clickzt" CommandName='<%# Eval("orderztb_id") %>' CommandArgument='<%# Eval("orderb_bm") %>' ToolTip='<%# Eval("opaytype_id") + "" + Eval("userb_id") %>' Visible='<%# qxztvi(Eval("orderztb_id")) %>' Text='<%# ztcz(Eval("orderztb_id")) %>' />
 <asp:LinkButton ID="lb_qx" runat="server" OnClick="qxzt" CommandName='<%# Eval("orderztb_id") %>' CommandArgument='<%# Eval("orderb_bm") %>' OnClientClick="return confirm('确定取消该订单吗？')" Text="取消" /></td>
</tr>
</ItemTemplate>
<FooterTemplate></table></FooterTemplate>
</asp:Repeater>
<div style="text-align:center">
    共<asp:Label ID="itemcount" runat="server" />条 第<asp:Label ID="pageindex" runat="server" />/<asp:Label ID="pagecount" runat="server" />页
    <asp:HyperLink ID="prepage" runat="server" Text="上一页" /> <asp:HyperLink ID="nextpage" runat="server" Text="下一页" />
    转到<asp:DropDownList ID="ddl_page" runat="server" OnSelectedIndexChanged="DropDownList1_SelectedIndexChanged" />页
    每页<asp:DropDownList ID="pagets" runat="server" AutoPostBack="true" OnSelectedIndexChanged="pagets_SelectedIndexChanged">
        <asp:ListItem>10</asp:ListItem><asp:ListItem>20</asp:ListItem><asp:ListItem>50</asp:ListItem><asp:ListItem>100</asp:ListItem>
    </asp:DropDownList>条
</div>
<div style="text-align:center">
    合计：<asp:Label ID="count" runat="server" />元 现金：<asp:Label ID="count_xj" runat="server" />元 余额：<asp:Label ID="count_czk" runat="server" />元
    &nbsp; 订单<asp:Label ID="lb_state" runat="server" /> 未确认<asp:Label ID="lb_stateXD" runat="server" /> 已确认<asp:Label ID="lb_stateQR" runat="server" />
    已配送<asp:Label ID="lb_statePS" runat="server" /> 已结帐<asp:Label ID="lb_stateJZ" runat="server" />
</div>
</form>
</body>
</html>
