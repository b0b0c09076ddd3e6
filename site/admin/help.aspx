<%@ Page Language="C#" AutoEventWireup="true" Inherits="admin_help" %>
<%@ Register Src="inc/session.ascx" TagName="session" TagPrefix="uc1" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="FCKeditorV2" %>

<html>
<head>
<meta http-equiv="Content-Type" content="text/html; charset=gb2312">
<title>综合信息管理</title>
<link href="images/admin.css" rel="stylesheet" type="text/css">

</head>

<body>
<form id="Form1" name="form1" runat="server">
<table width="98%" border="0" align="center" cellpadding="3" cellspacing="1">
  <tr>
    <td>
        位置：网站后台管理中心 -&gt;综合信息管理-&gt; &nbsp;<asp:Label ID="Label1" runat="server"></asp:Label>
        &nbsp; &nbsp; &nbsp;&nbsp; &nbsp; &nbsp;&nbsp;</td>
  </tr>
</table>

<div id="div1" runat="server" style="padding:2px;">
<div style="font-size:13px; font-weight:bold; padding:10px;">
<asp:Label ID="lb_text" runat="server"></asp:Label>      &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;      标题：<asp:TextBox ID="bbsztb_nameV0" runat="server"></asp:TextBox>
    <asp:RequiredFieldValidator ID="r2" runat="server" ControlToValidate="bbsztb_nameV0" ErrorMessage="*" ValidationGroup="a"></asp:RequiredFieldValidator>
排序：<asp:TextBox ID="bbsztb_orderV0" runat="server"></asp:TextBox>

    <asp:RangeValidator ID="R1" runat="server" ErrorMessage="数字！" ControlToValidate="bbsztb_orderV0" Display="Dynamic" MaximumValue="100000" MinimumValue="0" Type="Integer" ValidationGroup="a"></asp:RangeValidator>

 <asp:Button ID="Button1" runat="server" Text="添 加" ValidationGroup="a" OnClick="Button1_Click" />
<input type="reset" name="Submit2" value="清除重填" />
<asp:Literal ID="lt_text" runat="server"></asp:Literal>
</div>
<table style="width:98%">
<tr>
<td style="vertical-align:top; width:220px;">
<div style="overflow:auto; height:490px;">


<table>
<tr style="height:20px;">
<td style=" width:81%;">
<strong>
选择修改
</strong>

</td>
<td></td>
</tr >
<asp:Repeater ID="rp_help" runat="server">
<ItemTemplate>
<tr style="height:20px;">
<td >

<asp:LinkButton ID="lb_ok" runat="server" CommandArgument='<%# Eval("bbsztb_id") %>' OnClick="lb_click"><%# Server.HtmlEncode(Convert.ToString(Eval(BbsztbColumns.bbsztb_name))) %></asp:LinkButton>
<td>
<asp:LinkButton ID="lb_delete" runat="server" OnClientClick="javascript:return(confirm('您确定要删除所选项吗?'))" CommandArgument='<%# Eval("bbsztb_id") %>' OnClick="lb_click">删除</asp:LinkButton>
</td>
</td>
</tr>
</ItemTemplate>
</asp:Repeater>
</table>
</div>
</td><td style="vertical-align:top;">
                    <asp:RequiredFieldValidator ID="r3" runat="server" ControlToValidate="FreeTextBox1" ErrorMessage="内容不能为空！" ValidationGroup="a"></asp:RequiredFieldValidator>
 <FCKeditorV2:FCKeditor ID="FreeTextBox1" runat="server" DefaultLanguage="zh-cn" Height="400px" Width="100%" BasePath="~/fckeditor/"></FCKeditorV2:FCKeditor>

</td>
</tr>
</table>
<asp:HiddenField ID="bbsb_idVD" runat="server" />
			<asp:HiddenField ID="hfvalue" runat="server" />
          <asp:HiddenField ID="bbsztb_textVD" runat="server" />
          <asp:Label ID="xx" runat="server"></asp:Label>
         
  </div>
</form>
<uc1:session ID="Session1" runat="server" />
    </body>
</html>
