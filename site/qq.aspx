<%@ Page Language="C#" MasterPageFile="~/dingcan.master" AutoEventWireup="true" Inherits="QqListPage" %>

<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
<div class="center">
<div class="youhui"><div class="title1"><div class="title-t" ><h1>QQ咨询</h1></div></div></div>
<div class="center_text">
<% string[] q = qqlist.Split(':'), t = qqtext.Split(':');
   for (int i = 0; i < q.Length; i++) { %>
<a href="tencent://message/?uin=<%= q[i] %>&Menu=yes"><%= i < t.Length && t[i] != "" ? t[i] : q[i] %></a><br />
<% } %>
</div>
</div>
</asp:Content>
