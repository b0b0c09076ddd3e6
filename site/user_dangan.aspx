<%@ Page Language="C#" MasterPageFile="~/dingcan.master" AutoEventWireup="true" Inherits="user_dangan" %>

<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
<div class="center">
<div class="youhui"><div class="title1"><div class="title-t"><h1>订单查询</h1></div></div></div>
<div id="div1" runat="server">
  姓名：<asp:TextBox ID="orderb_nameV0" runat="server"></asp:TextBox>
  电话：<asp:TextBox ID="orderb_dhV0" runat="server"></asp:TextBox>
  <input type="submit" id="Submit1" runat="server" value="查询" onserverclick="Submit1_ServerClick1" />
</div>
<div id="div2" runat="server">
  姓名：<asp:Label ID="orderb_name" runat="server"></asp:Label>
  电话：<asp:Label ID="orderb_dh" runat="server"></asp:Label>
</div>
<asp:Repeater ID="rp1" runat="server">
<HeaderTemplate>
<table width="100%" class="table_2">
<tr><th>订单号</th><th>送餐时间</th><th>地址</th><th>金额</th><th>状态</th><th>操作</th></tr>
</HeaderTemplate>
<ItemTemplate>
<tr>
  <td><%# Eval("orderb_id") %></td>
  <td><%# Eval("orderb_scdate") %></td>
  <td><%# Eval("orderb_dz") %></td>
  <td><%# Eval("orderb_zkje") %></td>
  <td><%# Eval("orderztb_name") %></td>
  <td><asp:LinkButton ID="lb" runat="server" OnClick="lb_click" CommandArgument='<%# Eval("orderb_bm") %>' CommandName='<%# Eval("orderztb_id") %>' Enabled='<%# enable(Eval("orderztb_id")) %>'><%# qx(Eval("orderztb_id")) %></asp:LinkButton></td>
</tr>
</ItemTemplate>
<FooterTemplate>
</table>
</FooterTemplate>
</asp:Repeater>
<asp:Label ID="xx" runat="server"></asp:Label>
</div>
</asp:Content>
