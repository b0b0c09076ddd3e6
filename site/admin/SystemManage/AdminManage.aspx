<%@ Page Language="C#" AutoEventWireup="true" Inherits="admin_SystemManage_AdminManage" %>

<html>
<head id="head1" runat="server">
    <meta http-equiv="Content-Type" content="text/html; charset=gb2312" />
    <title>基本信息设置</title>
    <link href="../images/admin.css" rel="stylesheet" type="text/css" />
</head>

<body>
    <form id="form1" runat="server">
<div>
<table width="100%">
 <tr>
  <td><asp:DropDownList ID="admincl_idV2" runat="server">
        <asp:ListItem Value="  ">全部</asp:ListItem>
        <asp:ListItem Value="1">超级管理员</asp:ListItem>
        <asp:ListItem Value="2">一般管理员</asp:ListItem>
    </asp:DropDownList>&nbsp;<asp:Button ID="shousuo" runat="server" Text="搜索" OnClick="shousuo_Click" />&nbsp;</td>
 </tr>
  
</table>
</div>
<div style="text-align:center;">

          <asp:Label ID="xx" runat="server"></asp:Label>
         
</div>
<asp:Repeater ID="rp" runat="server">
    <HeaderTemplate>
     <table width="100%">
    </HeaderTemplate>
    <ItemTemplate>
        <tr bgcolor="#ffffff">
            <td height="25" width="4%">
           <% row++; Response.Write(row); %>
              </td>
            <td height="25" width="10%"><%# Eval("admin_name") %></td>
<td width="10%"><%# Eval("admin_typename") %></td>
<td width="11%"><%# Eval("admin_date") %> </td>
<td width="8%"><%# Eval("admin_ip") %> </td>


<td width="13%">
<asp:LinkButton ID="lb_ck" runat="server" CommandName='<%# Eval("admincl_id") %>' CommandArgument='<%# Eval("admin_name") %>' OnClick="lb_clike">查看登陆</asp:LinkButton>
   | <asp:LinkButton ID="lb_sc" runat="server" OnClientClick="javascript:return(confirm('您确定要删除所选项吗?'))" CommandName='<%# Eval("admincl_id") %>' CommandArgument='<%# Eval("admin_id") %>' OnClick="lb_clike">删除</asp:LinkButton> 
   |   <asp:LinkButton ID="lb_sz" runat="server" CommandName='<%# Eval("admincl_id") %>' CommandArgument='<%# Eval("admin_name") %>' ToolTip='<%# Eval("admin_manage") %>' OnClick="lb_clike">设置权限</asp:LinkButton>
         
         </td>
        </tr>
       
   </ItemTemplate>
    <FooterTemplate>
     </table>
    </FooterTemplate>
</asp:Repeater>

<div id="div1" runat="server" align="left" style="font-size: small; color: #000000;">
        &nbsp;&nbsp;&nbsp; 用户名：<asp:Label ID="admin_name" runat="server" Font-Bold="True" Font-Size="Small"></asp:Label>
   <div align="center">

  
                    <asp:CheckBoxList ID="admin_manageVC" runat="server" RepeatDirection="Horizontal">
                        <asp:ListItem Value="001">销售管理</asp:ListItem>
                        <asp:ListItem Value="002">客户管理</asp:ListItem>
                        <asp:ListItem Value="003">产品管理</asp:ListItem>
                        <asp:ListItem Value="004">地址管理</asp:ListItem>
                        <asp:ListItem Value="005">俱乐部管理</asp:ListItem>
                        <asp:ListItem Value="006">数据库管理</asp:ListItem>
                        <asp:ListItem Value="007">综合管理</asp:ListItem>
                    </asp:CheckBoxList>
</div>
  
        <div align="center">
        <asp:Button ID="Button1" runat="server" Text="确定" OnClick="Button1_Click" />
        &nbsp;<asp:Button ID="Button2" runat="server" Text="放弃" OnClick="Button2_Click" />
</div>
  
        </div>
   

  
    <asp:HiddenField ID="hfsql" runat="server" />

  
</form>
   
        
    

   
           
       
       
  
</body>

</html>
