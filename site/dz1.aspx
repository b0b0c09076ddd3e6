<%@ Page Language="C#" AutoEventWireup="true" Inherits="AddressSelectionPage" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <meta http-equiv="X-UA-Compatible" content="IE=EmulateIE7" />
    <title>地址选择</title>
    <link href="css/sd.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
    <div style="width:370px;">
    <asp:Repeater ID="StoreRepeater" runat="server">
    <HeaderTemplate>
    <table width="458" border="1" cellpadding="0" cellspacing="0">
    <tr>
    <td height="17" valign="bottom"> 请选择所在的具体公司/位置，返回区域/大厦请点击
        <b><asp:LinkButton ID="LinkButton2" runat="server" CssClass="hongse" OnClick="lb_click"><span style="color:Red;">这里</span></asp:LinkButton></b></td>
  </tr>
  <tr>
    <td><table width="100%" border="1" cellpadding="0" cellspacing="0" bordercolor="#CCCCCC" bgcolor="#FFFFFF">
      <tr>
        <td height="30" bgcolor="#d0e2f0" ><b>【如果在列表中没有您具体地址，请在底部自行输入】</b></td>
      </tr>
    </HeaderTemplate>
    <ItemTemplate>
  
      <tr>
        <td height="30" class="bb">　
          <asp:LinkButton ID="lb" runat="server" CausesValidation="false" CssClass="bb" CommandArgument='<%# Eval("storegs_text") %>' OnClick="dz_click"><%# HttpUtility.HtmlEncode(Convert.ToString(Eval("storegs_text"))) %></asp:LinkButton>
        </td>
      </tr>
      
    </ItemTemplate>
    <FooterTemplate>
       </table>
      </FooterTemplate>
    </asp:Repeater>
    
  <table>
  <tr>
    <td style="height: 49px">
    <div id="div_dz" runat="server">
    <table>
      <tr>
        <td><asp:TextBox ID="storegs_text0" runat="server" Width="34px"></asp:TextBox><asp:RequiredFieldValidator ID="FloorRequiredValidator" runat="server" ErrorMessage="*" ControlToValidate="storegs_text0" ValidationGroup="dz"></asp:RequiredFieldValidator>
                <asp:RangeValidator ID="FloorRangeValidator" runat="server" ControlToValidate="storegs_text0" Display="Dynamic" ErrorMessage="*" MaximumValue="99" MinimumValue="1" Type="Integer" ValidationGroup="dz" Width="16px"></asp:RangeValidator><span style="color:#a0a0a0">请输入1到99数字，如
                6 楼请输入 6</span>  
                <asp:Label ID="storeds_idV2" runat="server" Visible="False"></asp:Label>
                <asp:Label ID="storegs_orderV2" runat="server" Visible="False"></asp:Label>
                                    </td>
        </tr>
      <tr>
        <td width="43%" valign="middle" style="height: 29px" class="bb">&nbsp;<b> 位置：</b><asp:TextBox ID="storegs_textV0" runat="server" Width="210px"></asp:TextBox><asp:RequiredFieldValidator ID="LocationRequiredValidator" runat="server" ErrorMessage="*" ControlToValidate="storegs_textV0" ValidationGroup="dz"></asp:RequiredFieldValidator><span  style=" color:#a0a0a0">如房号,档铺位等</span></td>
      </tr>
      <tr>
        <td height="25" colspan="2" valign="middle" class="uu"><span style=" color:#909090">　然后点<asp:LinkButton ID="LinkButton1" runat="server" CommandArgument="VVVV" Font-Size="Small" ValidationGroup="dz" OnClick="dz_click"><span style="color:#ff0000; font-weight:bold;">确定</span></asp:LinkButton>,我们将会把您的地址保存在系统中。</span></td>
      </tr>
    </table>
    </div>
    </td>
  </tr>
</table>
    </div>
        <asp:Label ID="MessageLabel" runat="server"></asp:Label>
        <asp:HiddenField ID="StoreNameField" runat="server" />
    </form>
</body>
</html>
