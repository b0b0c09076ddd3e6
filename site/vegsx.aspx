<%@ Page Language="C#" AutoEventWireup="true" Inherits="vegsx" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
<meta http-equiv="Content-Type" content="text/html; charset=gb2312" />
<title>速递网上订餐系统</title>
<link href="css/sd.css" rel="stylesheet" type="text/css" />
<style type="text/css">
<!--
body {
	margin-left: 0px;
	margin-top: 0px;
	margin-right: 0px;
	margin-bottom: 0px;
	text-align:left;
	background-color:#eff7fd;
}
-->
</style></head>
<body>
<form id="form1" runat="server">
<div id="div1" runat="server" class="center" style="width:450px;border:3px solid  #d8e0e7;">
   <table border="0" cellspacing="0" cellpadding="0" style="width: 450px">
      <tr>
        <td colspan="4"><div class="commbut1" style="width:430px;"><asp:Label ID="veg_nameV21" runat="server"></asp:Label></div></td>
      </tr>
      <tr>
        <td width="20" align="center">&nbsp;</td>
        <td width="25%" rowspan="5" align="left" valign="top" >
            <img src="images/1_09.png" id="veg_picurlV5" runat="server" style="border: 1px solid #99bb99;width:223px; height: 213px" /><br />
            
                </td>
        <td width="80px" align="center" ><b>产品名</b></td>
        <td style="width: 151px; text-align:left;"><span>
            <asp:Label ID="veg_nameV2" runat="server"></asp:Label></span></td>
      </tr>
      <tr>
        <td align="left" >&nbsp;</td>
        <td align="center" ><b>成分</b> </td>
        <td style="width: 151px; text-align:left;"><span >
            <asp:Label ID="veg_cfV2" runat="server"></asp:Label></span></td>
      </tr>
      <tr>
        <td align="left" >&nbsp;</td>
        <td align="center"  ><b>口味</b> </td>
        <td style="width: 151px;text-align:left;"><span >
            <asp:Label ID="veg_kwV2" runat="server"></asp:Label></span></td>
      </tr>
      <tr>
        <td align="left" >&nbsp;</td>
        <td align="center"  ><b>营养</b></td>
        <td style="width: 151px;text-align:left;"><span >
            <asp:Label ID="veg_yyV2" runat="server"></asp:Label></span></td>
      </tr>
      <tr>
        <td align="left">&nbsp;</td>
        <td align="center" ><b>热量</b></td>
        <td style="width: 151px;text-align:left;"><span >
                <asp:Label ID="veg_rlV2" runat="server"></asp:Label></span></td>
      </tr>
        <tr>
            <td align="left" >
            </td>
            <td align="left" >
               <b>产品介绍</b><span ><asp:Label ID="veg_ylV2" runat="server" Visible="False"></asp:Label></span>
            </td>
            <td colspan="2" align="left">
                <asp:TextBox ID="veg_jsV0" runat="server" Height="58px" ReadOnly="True" TextMode="MultiLine" Width="315px"></asp:TextBox></td>
        </tr>
    </table>
</div>
</form>
</body>
</html>
