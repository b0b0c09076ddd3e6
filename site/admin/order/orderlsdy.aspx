<%@ Page Language="C#" AutoEventWireup="true" Inherits="admin_order_orderlsdy" EnableSessionState="True" %>
 
<%@ Register Src="orderm.ascx" TagName="orderm1" TagPrefix="uc2" %>
<%@ Register Src="../inc/session.ascx" TagName="session" TagPrefix="uc3" %>

<html>
<head id="head1" runat="server">
    <meta http-equiv="Content-Type" content="text/html; charset=gb2312" />
    <title>历史订单打印</title>
    <link href="../images/admin.css" rel="stylesheet" type="text/css" />
</head>
<body>
<uc3:session ID="Session1" runat="server" />
    <form id="Form1" name="form1" runat="server">

<table align=center><tr><td>
          <asp:Label ID="key" runat="server" Font-Size="9pt" ForeColor="Black"></asp:Label>

<asp:Repeater ID="rp" runat="server">
    <HeaderTemplate>
<table width=600px align="center" border="1" cellpadding="0" cellspacing="0"   
>
          <tr >
                      <td>序号</td>

    <td>宝贝预约名称</td>
    
    <td>电话</td>
    <td >送货地址</td>
    <td>开单日期</td>
   <td>订单换算为应收付款</td>
   <td>订单内的结算方式</td>
     <td>数量累计</td>
    <td>小计累计</td>
  </HeaderTemplate>
    <ItemTemplate>

            <tr bgcolor="white" align="center">
              
            
   
    <td rowspan="2"><%#Eval("orderb_id")%></td>
 
    
    <td><%#Server.HtmlEncode(Convert.ToString(Eval("orderb_name")))%></td>
    <td><%#Server.HtmlEncode(Convert.ToString(Eval("orderb_dh")))%></td>
    <td ><%#Server.HtmlEncode(Convert.ToString(Eval("orderb_dz")))%></td>
    <td><%#zk(Eval("orderb_zk"))%></td>
   <td><asp:Label ID="orderb_zkje" runat="server" 
           Text='<%# Eval("orderb_zkje")%>'></asp:Label></td>
    <td> <%#Server.HtmlEncode(Convert.ToString(Eval("opaytype_name")))%>
              <asp:Label ID="opaytype_id" runat="server" 
            Text='<%#Eval("opaytype_id")%>' Visible="False"></asp:Label>
            
 <uc2:orderm1 ID="Orderm1" runat="server" orderid='<%#Eval("orderb_id")%>' datename='<%#Eval("orderb_date")%>' />
           </td>
           
           </tr>
           </table>
            </td>
        </tr>
   
    </ItemTemplate>
    <FooterTemplate>

</table>

</FooterTemplate>
</asp:Repeater>
</td></tr></table>
<table width=600px align="center">
<tr>
<td  align="right">
    统计：以上总金额<asp:Label ID="count" runat="server" 
        ForeColor="#FF8080"></asp:Label>元 
    其中现金：<asp:Label ID="count_xj" runat="server" ForeColor="#FF8080"></asp:Label>元 充值卡<asp:Label 
        ID="count_czk" runat="server" ForeColor="#FF8080"></asp:Label>
                          </td>
    </tr>
</table>
  <p style="text-align:center">
    <asp:Button ID="tcdy" runat="server" OnClientClick="JavaScript:window.close()" 
          Text="退出预览"  />
     
    <asp:Button ID="daying0" runat="server" onclick="daying0_Click" Text="确定打印"  />
  </p>
  <asp:Label ID="xx" runat="server" Text="<script>window.print()</script>"></asp:Label>
</form>
   
        
    

   
           
       
       
  
</body>

</html>
