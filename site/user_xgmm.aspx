<%@ Page Language="C#" MasterPageFile="~/dingcan.master" AutoEventWireup="true" Inherits="PasswordChangePage" Title="Untitled Page" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" Runat="Server">

    <div class="center_user">        
            
            <table width="100%" border="0" cellspacing="0" cellpadding="0">
                <tr>
                  <td height="315" align="left" valign="top">
                  <div id="ResultDiv" runat="server">
                    <table width="100%" border="0" cellspacing="0" cellpadding="0">
                        <tr>
                            <td class="bb"><span class="bb"><asp:Label ID="userb_id" runat="server"></asp:Label></span></td>
                        </tr>
                        <tr>
                            <td class="bb"><span class="bb"><input name="textfield32" class="mm" size="15" id="userb_pwd" type="password" maxlength="15" runat="server" /><asp:RequiredFieldValidator ID="PasswordRequiredValidator" runat="server" ControlToValidate="userb_pwd" ErrorMessage="*"></asp:RequiredFieldValidator></span></td>
                        </tr>
                        <tr>
                            <td class="bb"><span class="bb"><input name="textfield33" type="password" class="mm" id="userb_pwdV6" maxlength="20" runat="server" /><asp:RequiredFieldValidator ID="ConfirmRequiredValidator" runat="server" ControlToValidate="userb_pwdV6" ErrorMessage="*" Display="Dynamic"></asp:RequiredFieldValidator>
                                         <asp:RegularExpressionValidator ID="PasswordFormatValidator" runat="server" ControlToValidate="userb_pwdV6" Display="Dynamic" ErrorMessage="*" ValidationExpression="[A-Za-z0-9]{6,20}" Width="10px"></asp:RegularExpressionValidator></span></td>
                        </tr>
                        <tr>
                            <td class="bb"><span class="bb"><input name="textfield34" type="password" class="mm" size="15" id="userb_pwd1" maxlength="20" runat="server" /></span></td>
                                    <td bgcolor="#F8FCFF" class="bb"><span class="bb">
                                        <asp:CompareValidator ID="PasswordCompareValidator" runat="server" ControlToCompare="userb_pwdV6" ControlToValidate="userb_pwd1" ErrorMessage="两次输入密码不一致！"></asp:CompareValidator>
                                        <asp:Label ID="StatusLabel" runat="server"></asp:Label></span></td>
                        </tr>
                        <tr>
                            <td class="bb"><asp:Button ID="SubmitButton" runat="server" CssClass="button1" Text="确 定" Width="81px" OnClick="Submit1_ServerClick" /></td>
                        </tr>
                    </table>
                  </div>
                  </td>
                </tr>
            </table>
         </div>
</asp:Content>
