<%@ Page Language="C#" Debug="true" AutoEventWireup="true" Inherits="admin_index" %>
<%@ Register Src="inc/session.ascx" TagName="session" TagPrefix="uc1" %>
<%@ Register Src="limit.ascx" TagName="limit" TagPrefix="uc2" %>

<html>
<head>
    <title><%=Application["xxkgb3xxkgb_text"] %> - Powered by Example Studio</title>
    <link href="css/index.css" rel="stylesheet" type="text/css" />
</head>
<body>
<form id="form1" runat="server">
    <div class="welcome">当前用户：<%=username %></div>
    <div class="login" id="xsdl">
        <uc1:session ID="session1" runat="server" />
    </div>
    <table width="100%" style="height:600px"><tr>
        <td width="180" valign="top"><uc2:limit ID="limit1" runat="server" /></td>
        <td valign="top"><iframe name="main" src="main.aspx" width="100%" height="600" frameborder="0"></iframe></td>
    </tr></table>
</form>
<script type="text/javascript">function turnit(o){o.style.display=o.style.display=="none"?"":"none";}</script>
<script language="JavaScript" src="js/rightmenu.js"></script>
<div class="copyright"><%=Application["xxkgb2xxkgb_sz"] %></div>
<div id="rightmenuShow"></div>
</body>
</html>
