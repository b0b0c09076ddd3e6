<%@ Page Language="C#" AutoEventWireup="true" Inherits="admin_bbs_Message" %>
<%@ Register Src="~/admin/inc/session.ascx" TagName="session" TagPrefix="uc1" %>
<html>
<head id="Head1" runat="server">
    <title>留言管理</title>
    <link href="../images/admin.css" rel="stylesheet" type="text/css" />
</head>
<body>
<uc1:session ID="Session1" runat="server" />
<form id="form1" runat="server">
<asp:HiddenField ID="hfpageidex" runat="server" Value="0" />
<div id="div_select" runat="server">
    分店：<asp:DropDownList ID="store_namesV1M" runat="server" />
    类型：<asp:DropDownList ID="message_typeV1" runat="server">
        <asp:ListItem Value="">全部类型</asp:ListItem>
        <asp:ListItem>建议</asp:ListItem><asp:ListItem>疑问</asp:ListItem><asp:ListItem>投诉</asp:ListItem><asp:ListItem>其他</asp:ListItem>
    </asp:DropDownList>
    <asp:Button ID="select" runat="server" Text="查看" OnClick="select_Click" />
    <asp:Label ID="lb_page" runat="server" />
</div>
<div id="messageV1" runat="server">
    留言：<asp:TextBox ID="message_textV0" runat="server" TextMode="MultiLine" Rows="4" Columns="60" /><br />
    回复：<asp:TextBox ID="message_backV0" runat="server" TextMode="MultiLine" Rows="4" Columns="60" /><br />
    <asp:Button ID="bt_back" runat="server" Text="回复" OnClick="bt_back_Click" />
    <asp:Button ID="Button1" runat="server" Text="取消" OnClick="bt_back_Click" />
</div>
<asp:Panel ID="p" runat="server">
<asp:GridView ID="aaa_cpVsmt_idB_IDV1V0" runat="server" AutoGenerateColumns="false" AllowPaging="true" Width="98%" HorizontalAlign="Center"
    OnPageIndexChanging="GridView1_PageIndexChanging" OnDataBound="aaa_linksBVaaa_linksB_IDV1V0_DataBound">
    <Columns>
        <asp:BoundField DataField="message_name" HeaderText="称呼" HtmlEncode="true" />
        <asp:BoundField DataField="message_type" HeaderText="类型" HtmlEncode="true" />
        <asp:TemplateField HeaderText="内容"><ItemTemplate><%# Server.HtmlEncode(str_substring(Eval("message_text"))) %></ItemTemplate></asp:TemplateField>
        <asp:TemplateField HeaderText="回复"><ItemTemplate><%# Server.HtmlEncode(str_substring(Eval("message_back"))) %></ItemTemplate></asp:TemplateField>
        <asp:BoundField DataField="message_date" HeaderText="日期" />
        <asp:TemplateField HeaderText="操作"><ItemTemplate>
            <asp:LinkButton ID="lb_back" runat="server" OnClick="cz_click" CommandArgument='<%# Eval("message_id") %>' Text="回复" />
            <asp:LinkButton ID="lb_delete" runat="server" OnClick="cz_click" CommandName='<%# Eval("message_id") %>' Text="删除" OnClientClick="return confirm('确定删除该留言吗？')" />
        </ItemTemplate></asp:TemplateField>
    </Columns>
</asp:GridView>
</asp:Panel>
<div style="text-align:center"><asp:Label ID="xx" runat="server" /></div>
</form>
</body>
</html>
