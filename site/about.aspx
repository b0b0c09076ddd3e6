<%@ Page Language="C#" MasterPageFile="~/dingcan.master" AutoEventWireup="true" Inherits="about" %>

<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
<div class="center">
<div class="youhui"><div class="title1"><div class="title-t" ><h1>关于我们</h1></div></div></div>
<div class="center_text">
   <asp:Label ID="xx" runat="server"></asp:Label>
</div>
</div>
</asp:Content>
