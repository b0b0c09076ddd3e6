<%@ Page Language="C#" AutoEventWireup="true" Inherits="admin_ause_usermanage" %>
<%@ Register Src="~/admin/inc/session.ascx" TagName="session" TagPrefix="uc1" %>
<html>
<head runat="server">
    <title>用户列表</title>
    <link href="../images/admin.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript">
    function pick() {
        var s = "", c = document.getElementsByName("cbid");
        for (var i = 0; i < c.length; i++) if (c[i].checked) s += c[i].value + ",";
        document.getElementById("hfid").value = s;
    }
    </script>
</head>
<body>
<uc1:session ID="Session1" runat="server" />
<form id="form1" runat="server">
<asp:HiddenField ID="hfid" runat="server" />
<asp:HiddenField ID="hfpageidex" runat="server" Value="0" />
<asp:HiddenField ID="hfsql_ts" runat="server" />
<div id="div1" runat="server">
<table width="98%" align="center" class="tableborder">
<tr class="header"><td>
    分店：<asp:DropDownList ID="storegs_V1" runat="server" />
    类型：<asp:DropDownList ID="userlxb_idV1" runat="server" />
    积分：<asp:TextBox ID="userb_jf1" runat="server" Width="40px" />至<asp:TextBox ID="userb_jf2" runat="server" Width="40px" />
    折扣：<asp:TextBox ID="userb_zk1" runat="server" Width="40px" />至<asp:TextBox ID="userb_zk2" runat="server" Width="40px" />
    <asp:DropDownList ID="keyV1" runat="server">
        <asp:ListItem Value="userb_id">用户名</asp:ListItem>
        <asp:ListItem Value="userb_name">姓名</asp:ListItem>
        <asp:ListItem Value="userb_dh">电话</asp:ListItem>
        <asp:ListItem Value="userb_mail">邮箱</asp:ListItem>
        <asp:ListItem Value="userb_dz">地址</asp:ListItem>
    </asp:DropDownList>
    <asp:TextBox ID="tb_key" runat="server" Width="100px" />
    排序：<asp:DropDownList ID="orderby" runat="server">
        <asp:ListItem Value="userb_date desc">注册时间</asp:ListItem>
        <asp:ListItem Value="userb_jf desc">积分</asp:ListItem>
        <asp:ListItem Value="userb_zh desc">余额</asp:ListItem>
    </asp:DropDownList>
    <asp:Button ID="shousuo" runat="server" Text="搜索" OnClick="shousuo_Click" />
</td></tr>
<tr><td>
    选中的用户：<asp:Button ID="KTIP" runat="server" Text="开通IP验证" OnClick="KTIP_Click" />
    <asp:Button ID="JZIP" runat="server" Text="关闭IP验证" OnClick="KTIP_Click" />
    <asp:Button ID="bt_xgzk11" runat="server" Text="设置折扣" OnClick="Button2_Click" />
    <asp:Button ID="bt_zsjf11" runat="server" Text="赠送积分" OnClick="Button2_Click" />
    <asp:Button ID="bt_yhlx11" runat="server" Text="设置类型" OnClick="Button2_Click" />
    <asp:Button ID="bt_czkcz" runat="server" Text="账户加钱" OnClick="Button2_Click" />
</td></tr>
</table>
<asp:GridView ID="aaa_cpVsmt_idB_IDV1V0" runat="server" AutoGenerateColumns="false" AllowPaging="true" Width="98%" HorizontalAlign="Center"
    OnPageIndexChanging="GridView1_PageIndexChanging" OnDataBound="aaa_linksBVaaa_linksB_IDV1V0_DataBound">
    <PagerSettings Visible="false" />
    <Columns>
        <asp:TemplateField HeaderText="选择"><ItemTemplate><input type="checkbox" name="cbid" value="<%# Eval("userb_idd1") %>" onclick="pick()" /></ItemTemplate></asp:TemplateField>
        <asp:BoundField DataField="userb_id" HeaderText="用户名" HtmlEncode="true" />
        <asp:BoundField DataField="userb_name" HeaderText="姓名" HtmlEncode="true" />
        <asp:BoundField DataField="userb_dh" HeaderText="电话" HtmlEncode="true" />
        <asp:BoundField DataField="userlxb_name" HeaderText="类型" HtmlEncode="true" />
        <asp:BoundField DataField="userb_zk" HeaderText="折扣" />
        <asp:BoundField DataField="userb_jf" HeaderText="积分" />
        <asp:TemplateField HeaderText="余额"><ItemTemplate><%# userbzh(Eval("userb_zh")) %></ItemTemplate></asp:TemplateField>
        <asp:TemplateField HeaderText="IP验证"><ItemTemplate><%# ipzt(Eval("userb_ipzt")) %></ItemTemplate></asp:TemplateField>
        <asp:TemplateField HeaderText="操作"><ItemTemplate>
            <a href='../order/uorderlist.aspx?userb_id=<%# Server.UrlEncode(Convert.ToString(Eval("userb_id"))) %>&userb_name=<%# Server.UrlEncode(Convert.ToString(Eval("userb_name"))) %>&page=<%# page + 1 %>'>历史订单</a>
            <asp:LinkButton ID="lb_hmd" runat="server" OnClick="lb_click" CommandArgument='<%# Eval("userb_id") %>' CommandName='<%# Eval("userb_zt") %>' Text='<%# hmd(Eval("userb_zt")) %>' />
            <asp:LinkButton ID="lb_mm" runat="server" OnClick="lb_click" CommandArgument='<%# Eval("userb_id") %>' Text="重置密码" OnClientClick="return confirm('密码将重置为123456，确定吗？')" />
            <asp:LinkButton ID="lb_delete" runat="server" OnClick="lb_click" CommandArgument='<%# Eval("userb_id") %>' Text="删除" OnClientClick="return confirm('确定删除该用户吗？')" />
        </ItemTemplate></asp:TemplateField>
    </Columns>
</asp:GridView>
<div style="text-align:center">
    <asp:Label ID="lb_page" runat="server" />
    每页<asp:DropDownList ID="DropDownList1" runat="server" AutoPostBack="true" OnSelectedIndexChanged="DropDownList1_SelectedIndexChanged">
        <asp:ListItem>10</asp:ListItem><asp:ListItem>20</asp:ListItem><asp:ListItem>50</asp:ListItem>
    </asp:DropDownList>项
    转到<asp:DropDownList ID="DropDownList2" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddl_pageindex" />页
</div>
</div>
<div id="div2" runat="server">
    <asp:Label ID="userb_id" runat="server" /><br />
    折扣（如0.9）：<asp:TextBox ID="userb_zkV0" runat="server" />
    <asp:Button ID="xgzk" runat="server" Text="确定" OnClick="KTIP_Click" /> <asp:Button ID="fq2" runat="server" Text="返回" OnClick="fq_Click" />
</div>
<div id="div3" runat="server">
    <asp:Label ID="userb_idv2" runat="server" /><br />
    赠送积分：<asp:TextBox ID="userb_jfV0" runat="server" />
    <asp:Button ID="xgjf" runat="server" Text="确定" OnClick="KTIP_Click" /> <asp:Button ID="fq3" runat="server" Text="返回" OnClick="fq_Click" />
</div>
<div id="div4" runat="server">
    <asp:Label ID="userb_id3" runat="server" /><br />
    用户类型：<asp:DropDownList ID="userlxb_idV11" runat="server" />
    <asp:Button ID="tb_yhlx" runat="server" Text="确定" OnClick="KTIP_Click" /> <asp:Button ID="fq4" runat="server" Text="返回" OnClick="fq_Click" />
</div>
<div id="div5" runat="server">
    <asp:Label ID="userb_id5" runat="server" /><br />
    加钱金额：<asp:TextBox ID="uczb_je" runat="server" />元
    <asp:Button ID="bt_czkcz11" runat="server" Text="确定" OnClick="KTIP_Click" /> <asp:Button ID="fq5" runat="server" Text="返回" OnClick="fq_Click" />
</div>
<div style="text-align:center"><asp:Label ID="xx" runat="server" /></div>
</form>
</body>
</html>
