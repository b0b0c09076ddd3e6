<%@ Page Language="C#" AutoEventWireup="true" Inherits="admin_area_areastore" %>
<%@ Register Src="~/admin/inc/session.ascx" TagName="session" TagPrefix="uc1" %>
<html>
<head runat="server">
    <title>分店管理</title>
    <link href="../images/admin.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
    <asp:GridView ID="aaa_cpVsmt_idB_IDV1V0" runat="server" AutoGenerateColumns="False" Width="98%" OnDataBound="aaa_linksBVaaa_linksB_IDV1V0_DataBound">
        <Columns>
            <asp:BoundField DataField="store_id" HeaderText="编号" />
            <asp:BoundField DataField="store_name" HeaderText="分店名称" />
            <asp:BoundField DataField="store_dh" HeaderText="电话" />
            <asp:BoundField DataField="store_fw" HeaderText="配送范围" />
            <asp:TemplateField HeaderText="状态">
                <ItemTemplate><%# veg_sj1(Eval("store_zt")) %></ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="操作">
                <ItemTemplate>
                    <asp:LinkButton ID="xg" runat="server" CausesValidation="False" CommandName='<%# Eval("store_id") %>' OnClick="cz_click">修改</asp:LinkButton>
                    <asp:LinkButton ID="kg" runat="server" CausesValidation="False" CommandName='<%# Eval("store_id") %>' OnClick="cz_click" Text='<%# veg_sj(Eval("store_zt")) %>' />
                    <asp:LinkButton ID="sc" runat="server" CausesValidation="False" CommandName='<%# Eval("store_id") %>' OnClick="cz_click" OnClientClick="return confirm('确定删除吗?')">删除</asp:LinkButton>
                    <a href='areastoreds.aspx?id=<%# Eval("store_id") %>'>大厦</a>
                </ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    <div id="div1" runat="server">
        分店名称 <asp:TextBox ID="store_nameV0" runat="server" />
        <asp:RequiredFieldValidator ID="rq1" runat="server" ControlToValidate="store_nameV0" ErrorMessage="不能为空!!" />
        电话 <asp:TextBox ID="store_dhV0" runat="server" />
        配送范围 <asp:TextBox ID="store_fwV0" runat="server" />
        排序 <asp:TextBox ID="store_orderV0" runat="server" />
    </div>
    <asp:Button ID="tj" runat="server" Text="增加" OnClick="tj_Click1" />
    <asp:Label ID="xx" runat="server" />
    </form>
<uc1:session ID="Session1" runat="server" />
</body>
</html>
