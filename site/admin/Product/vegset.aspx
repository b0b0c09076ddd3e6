<%@ Page Language="C#" AutoEventWireup="true" Inherits="admin_Product_vegset" %>
<%@ Register Src="~/admin/inc/session.ascx" TagName="session" TagPrefix="uc1" %>
<html>
<head runat="server">
    <title>智能菜单</title>
    <link href="../images/admin.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
    <table width="98%" align="center" cellpadding="3" cellspacing="1" class="tableborder">
        <tr class="header"><td>
            保存今天的菜单为智能菜单 <asp:Button ID="Button1" runat="server" Text="保存" OnClick="Button1_Click" />
        </td></tr>
        <tr><td>
            智能菜单 <asp:DropDownList ID="vegsell_idV1" runat="server" AutoPostBack="True" OnSelectedIndexChanged="vegsell_idV1_SelectedIndexChanged" />
            <asp:Button ID="Button2" runat="server" Text="删除该智能菜单" OnClick="Button2_Click" />
            恢复到日期 <asp:DropDownList ID="date" runat="server" AutoPostBack="True" OnSelectedIndexChanged="date_SelectedIndexChanged" />
            <asp:Button ID="shousuo" runat="server" Text="恢复" OnClick="shousuo_Click" />
        </td></tr>
        <tr><td>
            把分店 <asp:DropDownList ID="ddl_storeid2" runat="server" /> 的限量复制到分店
            <asp:DropDownList ID="ddl_storeid1" runat="server" />
            <asp:Button ID="Button3" runat="server" Text="复制" OnClick="Button3_Click" />
        </td></tr>
        <tr><td>
            删除分店 <asp:DropDownList ID="ddl_storeid3" runat="server" /> 日期
            <asp:DropDownList ID="date0" runat="server" /> 的限量
            <asp:Button ID="Button4" runat="server" Text="删除" OnClick="Button4_Click" />
        </td></tr>
    </table>
    <asp:Label ID="lb_date" runat="server" />
    <asp:Repeater ID="rp_date" runat="server">
        <HeaderTemplate><table width="98%" align="center" class="tableborder"><tr class="header"><td>产品编号</td><td>产品名称</td><td>午餐限量</td><td>晚餐限量</td></tr></HeaderTemplate>
        <ItemTemplate><%# tr_set(Eval("store_id")) %><tr><td><%# Eval("veg_id") %></td><td><%# Eval("veg_name") %></td><td><%# Eval("dsw_count") %></td><td><%# Eval("dxw_count") %></td></tr></ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <asp:Label ID="lb_vegsell1" runat="server" />
    <asp:Repeater ID="rp_vegsell1" runat="server">
        <HeaderTemplate><table width="98%" align="center" class="tableborder"><tr class="header"><td>产品编号</td><td>产品名称</td><td>午餐限量</td><td>晚餐限量</td></tr></HeaderTemplate>
        <ItemTemplate><%# tr_set(Eval("store_id")) %><tr><td><%# Eval("veg_id") %></td><td><%# Eval("veg_name") %></td><td><%# Eval("dsw_count") %></td><td><%# Eval("dxw_count") %></td></tr></ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <asp:Label ID="xx" runat="server" />
    </form>
<uc1:session ID="Session1" runat="server" />
</body>
</html>
