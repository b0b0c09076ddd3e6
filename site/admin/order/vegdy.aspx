<%@ Page Language="C#" AutoEventWireup="true" Inherits="admin_order_vegdy" EnableSessionState="True" %>
<%@ Register TagPrefix="uc1" TagName="session" Src="../inc/session.ascx" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html  xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>产品列表打印</title></head>
<body>
    <form   id="form1"  runat="server">
    <div>
    
        <br />
<div style="text-align:center">
          <asp:Label ID="key"  ForeColor="Black" Font-Size="Medium" runat="server" 
                 ></asp:Label>
        </div> 
<asp:Repeater id="rp"  runat="server">
<HeaderTemplate>
    
   <table  class="bor"  cellspacing="0"   cellpadding="0" border="1" style="   margin:auto;border-collapse:collapse; width:100%;background-color:#ccc;"  >
        <tr style="height:30px" >
            <td width="5%" height="25">
               编号
              </td>
            <td height="25" width="15%">
            菜名/菜谱
               </td>
               <td width="15%">
                数单
               </td>
            <td width="10%">
             已售
            </td>
            <td width="20%">  订数（吸）</td>
            <td width="10%"> 已售 </td>
            <td width="20%"> 已售金额（吸）</td>
        </tr>
       
   </HeaderTemplate>
   <ItemTemplate>
        <tr bgcolor="#ffffff">
            <td height="25" style="width: 53px">
           <%row++;%><%Response.Write(row);%>
         <%# Eval("veg_id")%>
              </td>
            <td height="25" width="15%">
             <%# Eval("veg_name")%>
               </td>
               <td width="15%">
                <%# Eval("dsw_count")%>
               </td>
            <td width="10%">
             <%#Eval("dsw_sellcount")%> 
            </td>
            <td width="20%">  <%# Eval("dxw_count")%> </td>
            <td width="10%"> <%# Eval("dxw_sellcount")%> </td>
            <td width="20%">  </td>
        </tr>
       
   </ItemTemplate>
   <FooterTemplate>
     </table>
    
    </FooterTemplate>
   </asp:Repeater>
   

   
           
       
       
  
    </div>
        
    

   
           
       
       
  
<div style="text-align:center">
    <asp:Button ID="daying" Text="打印预览" OnClick="daying_Click"   runat="server" />
    <asp:Button id="daying0" Text="确定打印"    OnClick="daying0_Click"  runat="server" />
    <asp:Label ID="xx" Text=""  runat="server" ></asp:Label>
        </div>
    </form>
<uc1:session  ID="Session1" runat="server" />
</body>
</html>
