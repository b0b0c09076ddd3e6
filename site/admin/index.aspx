<%@ Page Language="C#" Debug="true" AutoEventWireup="true" Inherits="admin_index" %>
<%@ Register Src="inc/session.ascx" TagName="session" TagPrefix="uc1" %>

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
</form>
<script language="JavaScript" src="js/rightmenu.js"></script>
<div class="copyright"><%=Application["xxkgb2xxkgb_sz"] %></div>
<div id="rightmenuShow"></div>
</body>
</html>
