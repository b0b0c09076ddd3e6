<%@ Page Language="C#" AutoEventWireup="true" Inherits="admin_Product_productupdate" %>
<%@ Register Src="../inc/session.ascx" TagName="session" TagPrefix="uc1" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head id="Head1" runat="server">
    <title>产品属性设置</title>
    <link href="../images/admin.css" rel="stylesheet" type="text/css" />

<script language="javascript" type="text/javascript">
// <!CDATA[



// ]]>
</script>
</head>
<body>
    <form id="form1" runat="server">
    <div>
        <div id="DIV1" runat="server">
            <table cellspacing="1" cellpadding="4" border="0" align="center" width="100%">
                <tr bgcolor="#DCF6FF">
                    <td height="30" width="25%">
                        产品编号</td>
                    <td height="30" width="75%">
                        <asp:TextBox ID="veg_idV0" runat="server" Height="18px" Width="116px"></asp:TextBox>
                        <asp:RequiredFieldValidator ID="rq2" runat="server" ControlToValidate="veglei_idV1"
                            ErrorMessage="不能为空!!"></asp:RequiredFieldValidator></td>
                </tr>
                <tr bgcolor="#ffffff">
                    <td height="25" width="25%">
                        索引号</td>
                    <td height="25" width="75%">
                        <asp:TextBox ID="veg_orderV0" runat="server" Height="19px"></asp:TextBox>
                        <asp:RangeValidator ID="r6" runat="server" ControlToValidate="veg_orderV0" Display="Dynamic"
                            ErrorMessage="数字！" MaximumValue="10000" MinimumValue="0" Type="Integer"></asp:RangeValidator>
                        (<span
                            style="color:red">*必填项</span>)&nbsp;
                        <asp:RequiredFieldValidator ID="rq1" runat="server" ControlToValidate="veg_orderV0"
                            ErrorMessage="不能为空!!"></asp:RequiredFieldValidator></td>
                </tr>
                
                <tr bgcolor="#ffffff">
                    <td height="25">
                        产品名</td>
                    <td height="25" style="color: #ff0033">
                        <asp:TextBox ID="veg_nameV0" runat="server" Height="19px" Width="251px"></asp:TextBox>(<span
                            style="color:red">*必填项</span>)&nbsp;
                        <asp:RequiredFieldValidator ID="rq3" runat="server" ControlToValidate="veg_nameV0"
                            ErrorMessage="产品名称不能为空!!"></asp:RequiredFieldValidator></td>
                </tr>
                <tr bgcolor="#ffffff">
                    <td height="25">
                        产品组</td>
                    <td height="25" style="color: #ff0033">
                        <asp:DropDownList ID="veglei_idV1" runat="server" Height="20px" Width="91px">
                        </asp:DropDownList>
                        </td>
                </tr>
                <tr bgcolor="#ffffff">
                    <td height="25">
                        销售分类</td>
                    <td height="25" style="color: #ff0033">
                        <asp:DropDownList ID="sellclass_idV1" runat="server">
                        </asp:DropDownList>
                        </td>
                </tr>
                <tr bgcolor="#ffffff">
                    <td height="25">
                        上架</td>
                    <td height="25" style="color: #ff0033">
                        <asp:CheckBox ID="veg_sjV9" runat="server" /></td>
                </tr>
                <tr bgcolor="#ffffff">
                    <td height="25">
                        首页显示</td>
                    <td height="25" style="color: #ff0033">
                        <asp:CheckBox ID="veg_hitV9" runat="server" /></td>
                </tr>
                <tr bgcolor="#ffffff">
                    <td height="25">
                        图片</td>
                    <td height="25" style="color: #ff0033">
                        <asp:TextBox ID="veg_picurlV0" runat="server" Height="19px" Width="116px"></asp:TextBox>
                        <asp:FileUpload ID="fupic" runat="server" />
                        <asp:Button ID="sz" runat="server" CausesValidation="False" OnClick="sz_Click" Text="上传" />
                        </td>
                </tr>
                <tr bgcolor="#ffffff">
                    <td height="25">
                        &nbsp;</td>
                    <td height="25">
                        <input id="Submit1" runat="server" type="submit" name="Submit" value="修改" onserverclick="Submit1_ServerClick" />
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
