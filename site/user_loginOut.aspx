<%@ Page Language="C#" AutoEventWireup="true" Inherits="user_loginOut" %>
<html>
<head><title>退出</title></head>
<body><a href="index.aspx">返回首页</a></body>
</html>
