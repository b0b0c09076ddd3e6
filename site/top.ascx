<%@ Control Language="C#" AutoEventWireup="true" Inherits="TopBar" %>
     <div class="top_2"  >
       <img id="IMG1" runat="server" src="~/images/00_03.png" width="945" height="100" />
     </div>
     <div id="div_text" runat="server" style="position: absolute; top:10px; left:30%; width: 389px; height: 71px; color:Red; font-size:14px;"></div>
     <div class="top_3">
     <div class="top_3_left">
      <asp:Label ID="store_nameV2" runat="server" Font-Size="Small"></asp:Label>
     </div>
     <div class="top_3_right">
     <asp:Label ID="ConsultLabel" runat="server"></asp:Label>在线咨询：
     <img src="images/订餐内页更改图1_03.png" width="15" height="15" />
     <a id="QqLink" runat="server" href="#" class="rr">
     <asp:Label ID="lb_qqname" runat="server"></asp:Label>
     </a>
     <img src="images/订餐内页更改图_07.png" width="13" height="16" />
     <a id="MsnLink" runat="server" href="#" class="rr"><asp:Label ID="lb_nsmname" runat="server" Text="Label"></asp:Label></a>
      客服电话：<asp:Label ID="PhoneLabel" runat="server" Font-Bold="True" ForeColor="Red"></asp:Label>
      </div>
     </div> 
   
<div id="div_top" runat="server" class="top_4">
<dl class="mainmenu">
<dd><a href="index.aspx?id=<%= Server.UrlEncode(Request["id"]) %>">首   页</a></dd>
<dd><a href="dingcan.aspx?id=<%= Server.UrlEncode(Request["id"]) %>">快餐预订</a></dd>
<dd><a href="zhinan.aspx?id=<%= Server.UrlEncode(Request["id"]) %>">订餐指南</a></dd>
<dd><a href="user_dangan.aspx?id=<%= Server.UrlEncode(Request["id"]) %>">会员中心</a></dd>
<dd><a href="gonggao.aspx?id=<%= Server.UrlEncode(Request["id"]) %>">电子公告</a></dd>
<dd><a href="gzjh.aspx?id=<%= Server.UrlEncode(Request["id"]) %>">招聘信息</a></dd>
<dd><a href="about.aspx?id=<%= Server.UrlEncode(Request["id"]) %>">关于我们</a></dd>
<dd><a href="lxwm.aspx?id=<%= Server.UrlEncode(Request["id"]) %>">联系方式</a></dd>
<dd><a href="message.aspx?id=<%= Server.UrlEncode(Request["id"]) %>">留言版</a></dd>
</dl>
</div>
<div class="top_4_1"></div>
