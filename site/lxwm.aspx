<%@ Page Language="C#" MasterPageFile="~/dingcan.master" AutoEventWireup="true" CodeBehind="ContactPage.aspx.cs" Inherits="ContactPage" %>

<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<link rel="stylesheet" type="text/css" href="css/book.css" />
<div class="center">
<div class="center_lxwm">
<div class="youhui"><div class="title1"><div class="title-t" ><h1>联系我们</h1></div></div></div>
<div class="center_text">
   <asp:Label ID="NoticeLabel" runat="server"></asp:Label>
</div>
<div class="center_1">
<asp:Repeater ID="StoreRepeater" runat="server">
<HeaderTemplate>
<ul class="dis" id="tbc_01">

 </HeaderTemplate>
<ItemTemplate>
 <li class="pahang">
<a href="dingcan.aspx?id=<%# Eval("store_id") %>">       
<h1><%# Eval("store_name") %></h1>
<h2>
配送范围： <%# Eval("store_fw") %>
</h2>
联系方式：
</a>
<a href="tencent://message/?uin=<%# Eval("store_qq") %>&Site=http://www.ordering-site.example&Menu=yes target=blank">
  <img src="images/订餐内页更改图1_03.png"  alt="qq" />         
 </a>&nbsp;
<a href="msnim:chat?contact=<%# Eval("store_msn") %>"> 
<img src="images/订餐内页更改图_07.png"  alt="msn" />
</a>  
&nbsp   <%# Eval("store_dh") %>
</li>
        </ItemTemplate>
<FooterTemplate>
        
     </ul>
     <div style="clear:both"></div>
    </FooterTemplate>
</asp:Repeater>
  </div>
</div>
</div>
</asp:Content>
