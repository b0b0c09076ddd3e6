<%@ Page Language="C#" MasterPageFile="~/dingcan.master" AutoEventWireup="true" Inherits="gzjh" %>

<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" Runat="Server">
<div class="center">
<div class="youhui"><div class="title1"><div class="title-t" ><h1>工作机会</h1></div></div></div>
<div class="center_text">
   <asp:Label ID="xx" runat="server"></asp:Label>
</div>
</div>
</asp:Content>
