<%@ Page Language="C#" MasterPageFile="~/dingcan.master" AutoEventWireup="true" Inherits="UserRegisterPage" Title="Untitled Page" %>

<%@ Register Src="dangan.ascx" TagName="dangan" TagPrefix="uc2" %>

<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
    <div class="center_user">

    <div id="AccountDiv" runat="server">
        
         
                       
                                    <!-- 8155   Begin / content -->
                                    
                                                <TABLE cellSpacing=1 cellPadding=4 width="100%" border=0 style="font-size: 15px">
                            <TR bgcolor="#FFFFFF">
                                <td width="19%"  align="right" bgcolor="#E9F6FF" class="bb">
                                    <font color="#FF0000">*</font>用户名：</td>
                                <td width="51%"  bgcolor="#F8FCFF" class="bb">
                                   <input id="userb_idV6" type="text" name="textfield3" size="15" style="height: 16px" 
                                         runat="server" maxlength="20" validationgroup="cza"/>    
                                    <asp:RequiredFieldValidator ID="UserIdRequiredValidator" runat="server" 
                                        ControlToValidate="userb_idV6" ErrorMessage="*" Width="1px"></asp:RequiredFieldValidator>
                                </td>
                                <td width="30%" rowspan="2"  align="left"  bgcolor="#F8FCFF" class="bb">
                                </td>
                            </TR>
                            <TR bgcolor="#FFFFFF">
                                <td  align="right" bgcolor="#E9F6FF" class="bb">
                                    <font color="#FF0000">*</font>登录密码：</td>
                                <td  bgcolor="#F8FCFF" class="bb">
                                    <asp:TextBox ID="userb_pwd0" runat="server" Height="17px" MaxLength="20" Width="98px" TextMode="Password" 
                                        ValidationGroup="cza"></asp:TextBox>
                                        <asp:RegularExpressionValidator ID="PasswordRegexValidator" runat="server" 
                                        ControlToValidate="userb_pwd0" Display="Dynamic" ErrorMessage="*" 
                                        ValidationExpression="[A-Za-z0-9]{6,20}" Width="10px"></asp:RegularExpressionValidator>
                                        <asp:RequiredFieldValidator ID="PasswordRequiredValidator" runat="server" 
                                        ControlToValidate="userb_pwd0" ErrorMessage="*" Width="1px"></asp:RequiredFieldValidator>
                                        <asp:HiddenField ID="userb_pwdVD" runat="server" />
                                </td>
                            </TR>
                            <TR bgcolor="#FFFFFF">
                                <td  align="right" bgcolor="#E9F6FF" class="bb">
                              <span style="width: 166px">  <font color="#FF0000">*</font>确认密码：</span></td>
                                <td  bgcolor="#F8FCFF" class="bb">
                                    <asp:TextBox ID="userb_pwd" runat="server" Height="18px" MaxLength="20" 
                                        Width="98px" TextMode="Password" ValidationGroup="cza"></asp:TextBox>
                                     </td>
                                    <td bgcolor="#F8FCFF" class="bb"><asp:CompareValidator ID="ConfirmPasswordCompareValidator" runat="server" ControlToCompare="userb_pwd0" 
                                         ControlToValidate="userb_pwd" ErrorMessage="两次输入密码不一致"></asp:CompareValidator> 
                                </td>
                            </TR>
                            <TR bgcolor="#FFFFFF">
                                <td  width="21%" height="18" align="right" bgcolor="#E9F6FF" class="bb">
                                    <font color="#FF0000">*</font>常用邮箱：</td>
                                <td width="29%"  bgcolor="#F8FCFF" class="bb">
                                    <asp:TextBox ID="userb_mailV0" runat="server" Height="18px" MaxLength="50" 
                                        Width="165px" ValidationGroup="cza"></asp:TextBox>
                                     <asp:RequiredFieldValidator ID="EmailRequiredValidator" runat="server" ControlToValidate="userb_mailV0" 
                                         ErrorMessage="*"></asp:RequiredFieldValidator>
                                          </td>
                                <td bgcolor="#F8FCFF" >
                                    <asp:RegularExpressionValidator ID="RegularExpressionValidator1" 
                                        runat="server" ControlToValidate="userb_mailV0" 
                                        ErrorMessage="输入电子邮箱格式不正确" 
                                        ValidationExpression="\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*"></asp:RegularExpressionValidator>
                                </td>
                            </TR>
                            <TR bgcolor="#FFFFFF">
                                <td height="80" align="right" bgcolor="#E9F6FF" class="bb">
&nbsp;</td>
                                <td height="80"  bgcolor="#F8FCFF" class="bb">
                                    <asp:Label ID="userb_ipV2" runat="server" Visible="False"></asp:Label>
                                    <asp:Label ID="store_idV2" runat="server" Visible="False"></asp:Label>
                                  <span style="font-size: 15px">  <input id="AgreeCheckBox" type="checkbox" name="cbyz" value="checkbox" runat="server"/>&nbsp;
                                    我已阅读会员使用协议&nbsp;<a href="help.aspx?id=13&idt=4"><font color="#0094FF">[会员使用协议]</font></a><br />
                                    <br />
                                   <br /></span>
                                  <input id="Reset1" type="reset" value="重填" class="cssbutton2" style="display:none" />
                                   
                                        
                              <asp:Button ID="NextButton" runat="server" Text="下一步" class="button" 
                                        onclick="bt_click"/>      &nbsp; <a href="user_index.aspx?id=21"></a>&nbsp; &nbsp; &nbsp;  
                                </td>
                            </TR>
                        </TABLE>
                                     
                      
                        
                                   
                           
                          
                               <!-- 8155   End / content -->
                      
    </div>
    <div id="StepTwoDiv" runat="server">
        
        <table width="100%" border="0" align="center" cellpadding="0" cellspacing="0" >
              <tr> 
                <td valign="top">
                <table width="100%" border="0" align="center" cellpadding="0" cellspacing="0">
                    <tr> 
                        <td height="250">
                        <table width="100%" border="0" align="center" cellpadding="0" cellspacing="1" bgcolor="#71A8E1"  style="font-size: 15px">
                        <tr>
                        <td>
                        <div id="VerifyDiv" runat="server">
                        <table width="100%" border="0" cellpadding="0" cellspacing="1">
                        <tr> 
                        <td height="25" bgcolor="#FFFFFF" class="listTitle">
                      &nbsp;&nbsp;邮件已发往您提供的信箱，请查收后拿回<span 
                                style="color: #FF0000; font-size: large; font-weight: bold;">验证码</span>输入以验证您的邮箱！<br />
                      &nbsp;&nbsp;也可同时打开<a href="Follow/login.aspx" target="_blank"><span style="color: #FF0000; font-size: x-large; font-weight: bold;">新登入</span></a>窗口输登入<span 
                                style="font-size: large">（当前窗口勿离开）</span></td>
                        </tr>
                        <tr> 
                            <td height="25" bgcolor="#FFFFFF" class="listTitle">&nbsp;会员注册名：<asp:Label ID="userb_idV2" runat="server"></asp:Label>
                            </td>
                        </tr>
                        <tr> 
                            <td height="25" bgcolor="#FFFFFF" class="listTitle">&nbsp;&nbsp;验证码：
                                <asp:TextBox ID="VerifyCodeInput" runat="server" ValidationGroup="czb"></asp:TextBox>
                                <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" 
                                    ControlToValidate="VerifyCodeInput" 
                                    ErrorMessage="验证码已经发送到您注册邮箱里面了，请输入"></asp:RequiredFieldValidator>
                                </td>
                        </tr>
                        <tr> 
                            <td height="25" bgcolor="#FFFFFF" class="listTitle">&nbsp;&nbsp;邮箱地址：<asp:Label ID="Label1" runat="server"></asp:Label>
                            </td>
                        </tr>
                        <tr> 
                            <td bgcolor="#FFFFFF" class="listTitle">&nbsp;<asp:Button ID="VerifyButton" runat="server" Text="确定" CssClass="button" 
                                    ValidationGroup="czb" PostBackUrl="~/user_zc.aspx" UseSubmitBehavior="false" 
                                    onclick="Submit2_ServerClick"/>
                                    
                            &nbsp;<asp:Button ID="BackButton" runat="server" Text="上一步" CssClass="button" 
                                    UseSubmitBehavior="false" onclick="Submit3_ServerClick"/>
                                
                            </td>
                        </tr>
                        </table>
                        </div>
                        
                        </td>
                        </tr>
                      
                    </table></td>
                    </tr>
                </table></td>
              </tr>
            </table>
</div>
<asp:Label ID="MessageLabel" runat="server"></asp:Label>
</div>
 <script type="text/javascript">
function dispay1()
{
   var img= document.getElementById("div");
   if(img.innerHTML=="")
   img.innerHTML = '<img src="verfiy.aspx"  />';
}


</script>
</asp:Content>
