<%@ Page Language="C#" AutoEventWireup="true" Inherits="admin_area_areaAddress" %>
<%@ Register Src="~/admin/inc/session.ascx" TagName="session" TagPrefix="uc1" %>
<html>
<head id="Head1" runat="server">
    <title>地区管理</title>
    <link href="../images/admin.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
    <table width="98%" align="center"><tr><td valign="top">
    一级地区
    <asp:Repeater ID="rp_address" runat="server">
        <HeaderTemplate><table class="tableborder"></HeaderTemplate>
        <ItemTemplate><tr><td>
            <asp:LinkButton ID="lb_name" runat="server" CommandArgument='<%# Eval("addressb_id") %>' OnClick="lb_rp1" Text='<%# Eval("addressb_Name") %>' />
            </td><td>
            <asp:LinkButton ID="lb_kg" runat="server" ToolTip="0" CommandArgument='<%# Eval("addressb_id") %>' CommandName='<%# Eval("addressb_IsOpen") %>' OnClick="lb_click" Text='<%# lb_text(Eval("addressb_IsOpen")) %>' />
        </td></tr></ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    </td><td valign="top">
    <div id="div_title1" runat="server" visible="false">
        二级地区：<span id="sp_text1" runat="server"></span>
        <asp:Repeater ID="rp_address1" runat="server">
            <HeaderTemplate><table class="tableborder"></HeaderTemplate>
            <ItemTemplate><tr><td>
                <asp:LinkButton ID="lb_name" runat="server" CommandArgument='<%# Eval("addressb_id") %>' OnClick="lb_rp2" Text='<%# Eval("addressb_Name") %>' />
                </td><td>
                <asp:LinkButton ID="lb_kg" runat="server" ToolTip="1" CommandArgument='<%# Eval("addressb_id") %>' CommandName='<%# Eval("addressb_IsOpen") %>' OnClick="lb_click" Text='<%# lb_text(Eval("addressb_IsOpen")) %>' />
            </td></tr></ItemTemplate>
            <FooterTemplate></table></FooterTemplate>
        </asp:Repeater>
    </div>
    </td><td valign="top">
    <div id="div_title2" runat="server" visible="false">
        三级地区：<span id="sp_text2" runat="server"></span>
        <asp:Repeater ID="rp_address2" runat="server">
            <HeaderTemplate><table class="tableborder"></HeaderTemplate>
            <ItemTemplate><tr><td><%# Eval("addressb_Name") %></td><td>
                <asp:LinkButton ID="lb_kg" runat="server" ToolTip="2" CommandArgument='<%# Eval("addressb_id") %>' CommandName='<%# Eval("addressb_IsOpen") %>' OnClick="lb_click" Text='<%# lb_text(Eval("addressb_IsOpen")) %>' />
            </td></tr></ItemTemplate>
            <FooterTemplate></table></FooterTemplate>
        </asp:Repeater>
    </div>
    </td></tr></table>
    <asp:HiddenField ID="hd_rp1" runat="server" />
    <asp:HiddenField ID="hd_rp2" runat="server" />
    <asp:Label ID="xx" runat="server" />
    </form>
<uc1:session ID="Session1" runat="server" Flag="004" />
</body>
</html>
