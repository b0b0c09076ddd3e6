<%@ Page Language="C#" AutoEventWireup="true" Inherits="admin_News_AddArticle" %>
<%@ Register Src="~/admin/inc/session.ascx" TagName="session" TagPrefix="uc1" %>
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

<div id="div1" runat="server" style="padding:2px;  ">
<div style="font-size:13px; font-weight:bold; padding:10px;">
<asp:Label ID="xtxxb_nameV2" runat="server"></asp:Label>
</div>

<FCKeditorV2:FCKeditor ID="FreeTextBox1" runat="server" DefaultLanguage="zh-cn" Height="400px" Width="100%" BasePath="~/fckeditor/"></FCKeditorV2:FCKeditor>
			<asp:HiddenField ID="hfvalue" runat="server" />
          <asp:HiddenField ID="xtxxb_textVD" runat="server" />
          <asp:Label ID="xx" runat="server"></asp:Label>
          <div style="text-align:center">
  <asp:Button ID="Button1" runat="server" Text="确　定" OnClick="Button1_Click" />
          <input type="reset" name="Submit2" value="清除重填" />
          </div>
  </div>
</form>
    <uc1:session ID="Session1" runat="server" />
</body>
</html>
