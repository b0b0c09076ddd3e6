<%@ Page Language="C#" MasterPageFile="~/dingcan.master" AutoEventWireup="true" Inherits="gonggao" %>

<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" Runat="Server">
    <div id="div_help" runat="server" class="center">
<div class="youhui"><div class="title1"><div class="title-t" ><h1 id="h1_gaogong" runat="server">电子公告</h1></div></div></div>
<div class="center_text">
 <div class="center_title"><asp:Label ID="bbsztb_nameV2" runat="server"></asp:Label></div> 
 <div class="center_date"><asp:Label ID="bbsztb_dateV2" runat="server"></asp:Label></div>
   <asp:Label ID="bbsztb_textV2" runat="server"></asp:Label>
</div>
</div>
</asp:Content>
