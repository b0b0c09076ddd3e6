<%@ Page Language="C#" AutoEventWireup="true" Inherits="admin_Product_productmanage" %>
<%@ Register Src="~/admin/inc/session.ascx" TagName="session" TagPrefix="uc1" %>
<html>
<head runat="server">
    <title>产品列表</title>
    <link href="../images/admin.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
    <a href="productupdate.aspx">增加产品</a>
    <asp:Repeater ID="rp" runat="server">
        <HeaderTemplate><table width="98%" align="center" class="tableborder"><tr class="header"><td>产品编号</td><td>产品名称</td><td>单价</td><td>操作</td></tr></HeaderTemplate>
        <ItemTemplate><tr><td><%# Eval("veg_id") %></td><td><%# Eval("veg_name") %></td><td><%# Eval("veg_price") %></td><td>
            <a href='productupdate.aspx?id=<%# Eval("veg_id") %>&amp;page=<%# page %>'>修改</a>
            <a href='productveg.aspx?id=<%# Eval("veg_id") %>&amp;page=<%# page %>'>描述</a>
            <a href='productvegptz.aspx?id=<%# Eval("veg_id") %>&amp;page=<%# page %>'>套餐</a>
        </td></tr></ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <asp:HyperLink ID="prev" runat="server">上一页</asp:HyperLink>
    <asp:Label ID="pageinfo" runat="server" />
    <asp:HyperLink ID="next" runat="server">下一页</asp:HyperLink>
    </form>
<uc1:session ID="Session1" runat="server" />
</body>
</html>
