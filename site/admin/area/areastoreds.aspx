<%@ Page Language="C#" AutoEventWireup="true" Inherits="admin_area_areastoreds" %>
<%@ Register Src="~/admin/inc/session.ascx" TagName="session" TagPrefix="uc1" %>
<html>
<head runat="server">
    <title>大厦管理</title>
    <link href="../images/admin.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
    <asp:GridView ID="aaa_cpVsmt_idB_IDV1V0" runat="server" AutoGenerateColumns="False" Width="98%" AllowPaging="True" PageSize="20"
        OnPageIndexChanging="GridView1_PageIndexChanging" OnDataBound="aaa_linksBVaaa_linksB_IDV1V0_DataBound">
        <Columns>
            <asp:BoundField DataField="storeds_name" HeaderText="大厦名称" />
            <asp:BoundField DataField="storedssx_name" HeaderText="配送范围" />
            <asp:BoundField DataField="storeds_order" HeaderText="排序" />
            <asp:TemplateField HeaderText="状态">
                <ItemTemplate><%# veg_sj1(Eval("storeds_zt")) %></ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="操作">
                <ItemTemplate>
                    <asp:LinkButton ID="xg" runat="server" CausesValidation="False" CommandName='<%# Eval("storeds_id") %>' OnClick="cz_click">修改</asp:LinkButton>
                    <asp:LinkButton ID="kg" runat="server" CausesValidation="False" CommandName='<%# Eval("storeds_id") %>' OnClick="cz_click" Text='<%# veg_sj(Eval("storeds_zt")) %>' />
                    <asp:LinkButton ID="sc" runat="server" CausesValidation="False" CommandName='<%# Eval("storeds_id") %>' OnClick="cz_click" OnClientClick="return confirm('确定删除吗?')">删除</asp:LinkButton>
                </ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    <div id="div1" runat="server">
        <asp:Label ID="store_idV2" runat="server" Visible="False" />
        大厦名称 <asp:TextBox ID="storeds_nameV0" runat="server" />
        <asp:RequiredFieldValidator ID="rq1" runat="server" ControlToValidate="storeds_nameV0" ErrorMessage="不能为空!!" />
        配送范围 <asp:DropDownList ID="storedssx_idV1" runat="server" />
        排序 <asp:TextBox ID="storeds_orderV0" runat="server" />
    </div>
    <asp:Button ID="tj" runat="server" Text="增加" OnClick="tj_Click1" />
    <asp:HiddenField ID="hfpageidex" runat="server" />
    <asp:Label ID="xx" runat="server" />
    </form>
<uc1:session ID="Session1" runat="server" />
</body>
</html>
