<%@ Control Language="C#" AutoEventWireup="true" Inherits="admin_order_orderm" %>
<asp:Repeater ID="rporderm" runat="server">
<HeaderTemplate>
<table width="99%" border="1" align="center" cellpadding="1" cellspacing="1"  id="TABLE2">
</HeaderTemplate>
<ItemTemplate>
<tr style="background-color:#ccaaaa;">
<td width="10%" class="bb">
<% row++; %><%=row.ToString() + "/" + rowcount.ToString() %><%#Eval("ordermb_veg") %>
</td>
<td width="20%" class="bb">
<%#Eval("ordermb_pp") %>
</td>
<td width="50%" class="bb">
<%#Eval("ordermb_jg") %>
</td>

<td width="20%" class="bb">元</td>
</tr>
</ItemTemplate>
<FooterTemplate>
</table>

</FooterTemplate>
</asp:Repeater>

<asp:HiddenField ID="hfcount" runat="server" Value="0" />
