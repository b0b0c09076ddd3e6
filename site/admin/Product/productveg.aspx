<%@ Page Language="C#" AutoEventWireup="true" Inherits="admin_Product_productveg" %>
<%@ Register Src="../inc/session.ascx" TagName="session" TagPrefix="uc1" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>产品属性设置</title>
    <link href="../images/admin.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
    <div>
    <div id="DIV1" runat="server">
        <table width="100%" border="0" cellpadding="3" cellspacing="1">
            <tr bgcolor="#ffffff">
                <td height="25">
                    产品名称</td>
                <td height="25" style="color: #ff0033">
                    <asp:TextBox ID="veg_nameV0" runat="server"></asp:TextBox>
                    (<span
                        style="color:red">*必填项</span>)&nbsp;
                    <asp:RequiredFieldValidator ID="rq1" runat="server" ControlToValidate="veg_nameV0"
                        ErrorMessage="产品名称不能为空!!"></asp:RequiredFieldValidator></td>
            </tr>
            <tr bgcolor="#ffffff">
                <td height="25">
                    成分</td>
                <td height="25" style="color: #ff0033">
                    <asp:TextBox ID="veg_cfV0" runat="server" Width="251px"></asp:TextBox></td>
            </tr>
            <tr bgcolor="#ffffff">
                <td height="25">
                    口味</td>
                <td height="25" style="color: #ff0033">
                    <asp:TextBox ID="veg_kwV0" runat="server" Width="251px"></asp:TextBox></td>
            </tr>
            <tr bgcolor="#ffffff">
                <td height="25">
                    热量(卡路里)</td>
                <td height="25" style="color: #ff0033">
                    <asp:TextBox ID="veg_rlV0" runat="server" Width="115px"></asp:TextBox></td>
            </tr>
            <tr bgcolor="#ffffff">
                <td height="25">
                    营养</td>
                <td height="25" style="color: #ff0033">
                    <asp:TextBox ID="veg_yyV0" runat="server" Width="251px"></asp:TextBox></td>
            </tr>
            <tr bgcolor="#ffffff">
                <td height="25">
                    单价</td>
                <td height="25" style="color: #ff0033">
                    <asp:TextBox ID="veg_priceV0" runat="server" Width="116px"></asp:TextBox></td>
            </tr>
            <tr bgcolor="#ffffff">
                <td height="25">
                    用量</td>
                <td height="25" style="color: #ff0033">
                    <asp:TextBox ID="veg_ylV0" runat="server" Width="115px"></asp:TextBox></td>
            </tr>
            <tr bgcolor="#ffffff">
                <td height="25">
                    产品介绍</td>
                <td height="25" style="color: #ff0033">
                    <asp:TextBox ID="veg_jsV0" runat="server" Height="107px" MaxLength="500" Width="458px"
                        TextMode="MultiLine"></asp:TextBox></td>
            </tr>
            <tr bgcolor="#ffffff">
                <td height="25">
                    &nbsp;</td>
                <td height="25">
                    <input id="Submit1" name="Submit" type="submit" value="修改" runat="server" onserverclick="Submit1_ServerClick" />
                    <input name="Submit2" type="reset" value="重置" /></td>
            </tr>
        </table>
    </div>
    </div>
        <asp:Label ID="xx" runat="server"></asp:Label>
    </form>
<uc1:session ID="Session1" runat="server" />
</body>
</html>
