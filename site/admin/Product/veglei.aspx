<%@ Page Language="C#" AutoEventWireup="true" Inherits="admin_Product_veglei" %>
<%@ Register Src="~/admin/inc/session.ascx" TagName="session" TagPrefix="uc1" %>
<html>
<head runat="server">
    <title>产品组与销售分类</title>
    <link href="../images/admin.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
    <table width="98%" align="center"><tr><td valign="top" width="50%">
    产品组
    <asp:GridView ID="aaa_cpVsmt_idB_IDV1V0" runat="server" AutoGenerateColumns="False" Width="100%" AllowPaging="True" PageSize="20"
        OnPageIndexChanging="GridView1_PageIndexChanging" OnDataBound="aaa_linksBVaaa_linksB_IDV1V0_DataBound">
        <Columns>
            <asp:BoundField DataField="veglei_id" HeaderText="编号" />
            <asp:BoundField DataField="veglei_name" HeaderText="产品组" />
            <asp:TemplateField HeaderText="操作">
                <ItemTemplate>
                    <asp:LinkButton ID="update" runat="server" CommandName='<%# Eval("veglei_id") %>' OnClick="delete_click">修改</asp:LinkButton>
                    <asp:LinkButton ID="delete" runat="server" CommandName='<%# Eval("veglei_id") %>' OnClick="delete_click" OnClientClick="return confirm('确定删除吗?')">删除</asp:LinkButton>
                </ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    <div id="DIV1" runat="server">
        产品组名称 <asp:TextBox ID="veglei_nameV0" runat="server" />
        <asp:Button ID="tj" runat="server" Text="增加" OnClick="tj_Click" />
    </div>
    </td><td valign="top">
    销售分类
    <asp:GridView ID="aaa_cpVsmt_idB_IDV1V1" runat="server" AutoGenerateColumns="False" Width="100%">
        <Columns>
            <asp:BoundField DataField="sellclass_id" HeaderText="编号" />
            <asp:BoundField DataField="sellclass_name" HeaderText="销售分类" />
            <asp:TemplateField HeaderText="操作">
                <ItemTemplate>
                    <asp:LinkButton ID="update0" runat="server" CommandName='<%# Eval("sellclass_id") %>' OnClick="delete_click">修改</asp:LinkButton>
                    <asp:LinkButton ID="delete0" runat="server" CommandName='<%# Eval("sellclass_id") %>' OnClick="delete_click" OnClientClick="return confirm('确定删除吗?')">删除</asp:LinkButton>
                </ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    <div id="sellclassV0" runat="server">
        销售分类名称 <asp:TextBox ID="sellclass_nameV0" runat="server" />
        <asp:Button ID="bt_ok" runat="server" Text="增加" OnClick="tj_Click" />
    </div>
    </td></tr></table>
    </form>
<uc1:session ID="Session1" runat="server" />
</body>
</html>
