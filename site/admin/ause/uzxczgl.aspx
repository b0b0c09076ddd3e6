<%@ Page Language="C#" AutoEventWireup="true" Inherits="admin_ause_uzxczgl" %>
<%@ Register Src="~/admin/inc/session.ascx" TagName="session" TagPrefix="uc1" %>
<html>
<head runat="server">
    <title>充值卡管理</title>
    <link href="../images/admin.css" rel="stylesheet" type="text/css" />
</head>
<body>
<uc1:session ID="Session1" runat="server" />
<form id="form1" runat="server">
<table width="98%" align="center" class="tableborder">
<tr class="header"><td>
    生成：数量<asp:TextBox ID="uczb_count" runat="server" Width="40px" Text="1" />
    金额<asp:TextBox ID="uczb_je" runat="server" Width="60px" />元
    有效期至<asp:TextBox ID="uczb_yxdate" runat="server" Width="90px" />
    密码位数<asp:DropDownList ID="ws" runat="server">
        <asp:ListItem>8</asp:ListItem><asp:ListItem>10</asp:ListItem><asp:ListItem>12</asp:ListItem>
    </asp:DropDownList>
    <asp:Button ID="Button1" runat="server" Text="生成充值卡" OnClick="Button1_Click" />
</td></tr>
<tr class="header"><td>
    有效期：<asp:TextBox ID="uczb_yxdate1" runat="server" Width="90px" />至<asp:TextBox ID="uczb_yxdate2" runat="server" Width="90px" />
    状态：<asp:DropDownList ID="uczb_ztV2" runat="server">
        <asp:ListItem Value="">全部</asp:ListItem>
        <asp:ListItem Value="1">未充</asp:ListItem>
        <asp:ListItem Value="0">已充</asp:ListItem>
        <asp:ListItem Value="2">停用</asp:ListItem>
    </asp:DropDownList>
    卡号：<asp:TextBox ID="uczb_zhV0" runat="server" Width="100px" />
    <asp:Button ID="shousuo" runat="server" Text="搜索" OnClick="shousuo_Click" />
    <asp:HiddenField ID="hf_tj" runat="server" />
    <asp:HiddenField ID="hfpageindex" runat="server" Value="1" />
</td></tr>
</table>
<div style="text-align:center"><asp:Label ID="xx" runat="server" /></div>
<asp:Repeater ID="rp" runat="server">
<HeaderTemplate>
<table width="98%" align="center" border="1" cellspacing="0">
<tr><td>卡号</td><td>密码</td><td>金额</td><td>有效期</td><td>状态</td><td>充值用户</td><td>充值时间</td><td>生成人</td><td>操作</td></tr>
</HeaderTemplate>
<ItemTemplate>
<tr>
<td><%# Eval("uczb_zh") %></td>
<td><%# Eval("uczb_mm") %></td>
<td><%# Eval("uczb_je") %></td>
<td><%# Eval("uczb_yxdate", "{0:d}") %></td>
<td><%# zt(Eval("uczb_zt")) %></td>
<td><%# Server.HtmlEncode(Convert.ToString(Eval("userb_id"))) %></td>
<td><%# Eval("uczb_czdate") %></td>
<td><%# Server.HtmlEncode(Convert.ToString(Eval("uczb_admin"))) %></td>
<td><asp:Button ID="bt_ty" runat="server" OnClick="lb_clike" CommandArgument='<%# Eval("uczb_id") %>' Text='<%# czzt(Eval("uczb_zt")) %>' />
 <asp:Button ID="lb_cz" runat="server" OnClick="lb_clike" CommandArgument='<%# Eval("uczb_id") %>' Text="删除" OnClientClick="return confirm('确定删除该充值卡吗？')" /></td>
</tr>
</ItemTemplate>
<FooterTemplate></table></FooterTemplate>
</asp:Repeater>
<div style="text-align:center">
    共<asp:Label ID="itemcount" runat="server" />张 第<asp:Label ID="pageindex" runat="server" />/<asp:Label ID="pagecount" runat="server" />页
    <asp:HyperLink ID="prepage" runat="server" Text="上一页" /> <asp:HyperLink ID="nextpage" runat="server" Text="下一页" />
    转到<asp:DropDownList ID="ddl_page" runat="server" OnSelectedIndexChanged="DropDownList1_SelectedIndexChanged" />页
    每页<asp:DropDownList ID="pagets" runat="server" OnSelectedIndexChanged="pagets_SelectedIndexChanged"><asp:ListItem>10</asp:ListItem></asp:DropDownList>张
</div>
</form>
</body>
</html>
