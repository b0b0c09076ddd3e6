<%@ Page Language="C#" AutoEventWireup="true" Inherits="admin_Product_productvegptz" %>
<%@ Register Src="~/admin/inc/session.ascx" TagName="session" TagPrefix="uc1" %>
<html>
<head runat="server">
    <title>套餐设置</title>
    <link href="../images/admin.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
    <div>
        产品 <asp:DropDownList ID="veg_idV1" runat="server" AutoPostBack="True" OnSelectedIndexChanged="veg_idV1_SelectedIndexChanged" />
        <asp:Label ID="veg_name2" runat="server" />
        <asp:Button ID="next" runat="server" Text="下一个产品" CausesValidation="False" OnClick="next_Click" />
        <asp:Button ID="fh" runat="server" Text="返回" CausesValidation="False" OnClick="fh_Click" />
        <asp:HiddenField ID="hfpage" runat="server" />
    </div>
    <asp:GridView ID="aaa_cpVsmt_idB_IDV1V0" runat="server" AutoGenerateColumns="False" Width="98%" OnDataBound="aaa_linksBVaaa_linksB_IDV1V0_DataBound">
        <Columns>
            <asp:BoundField DataField="vegptz_name" HeaderText="套餐名称" />
            <asp:BoundField DataField="vegptz_jg" HeaderText="价格" />
            <asp:BoundField DataField="vegptz_text" HeaderText="附加组" />
            <asp:TemplateField HeaderText="操作">
                <ItemTemplate>
                    <asp:LinkButton ID="xg" runat="server" CausesValidation="False" CommandName='<%# Eval("vegptz_id") %>' OnClick="cz_click">修改</asp:LinkButton>
                    <asp:LinkButton ID="sc" runat="server" CausesValidation="False" CommandName='<%# Eval("vegptz_id") %>' OnClick="cz_click" OnClientClick="return confirm('确定删除吗?')">删除</asp:LinkButton>
                </ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    <div id="div1" runat="server">
        <asp:Label ID="vegptz_idV2" runat="server" Visible="False" />
        <asp:Label ID="veg_idV2" runat="server" Visible="False" />
        套餐名称 <asp:TextBox ID="vegptz_nameV0" runat="server" />
        <asp:RequiredFieldValidator ID="rq1" runat="server" ControlToValidate="vegptz_nameV0" ErrorMessage="不能为空!!" />
        价格 <asp:TextBox ID="vegptz_jgV0" runat="server" />
        <asp:Label ID="vegptz_textV2" runat="server" Visible="False" />
        <asp:Label ID="vegfj_idV2" runat="server" Visible="False" />
    </div>
    附加组 <asp:CheckBoxList ID="cbl" runat="server" RepeatDirection="Horizontal" />
    <asp:Button ID="tj" runat="server" Text="增加" OnClick="tj_Click" />
    <asp:Label ID="xx" runat="server" />
    </form>
<uc1:session ID="Session1" runat="server" />
</body>
</html>
