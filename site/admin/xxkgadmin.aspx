<%@ Page Language="C#" AutoEventWireup="true" Inherits="admin_xxkgadmin" %>
<%@ Register Src="inc/session.ascx" TagName="session" TagPrefix="uc1" %>


<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head id="Head1" runat="server">
<title>产品属性设置</title>
<link rel="stylesheet" type="text/css" href="images/admin.css" />
  
   
    <style type="text/css">
        .style1
        {
            width: 277px;
        }
        .style2
        {
            width: 597px;
        }
    </style>
  
   
</head>
<body>
    <form id="form1" runat="server">
    <table><tr><td>
    </td>
            </tr>
        </table>
       
       <br />
    <div  >
           
            <div id="Div5" runat="server" style="width:100%;" align="left">
           
                <table>
                <tr style="display:none">
                <td>
                   当前网站域名是:
                <asp:Label ID="yuming" runat="server"></asp:Label>
                </td>
                </tr>
                <tr>
                <td>
                            是否开通网银：
                           <asp:CheckBox ID="xxkgb_valueV95" runat="server" />
                            账号：<asp:TextBox ID="xxkgb_nameV05" runat="server" Width="220px"></asp:TextBox>
                            安全效验码：<asp:TextBox ID="xxkgb_textV05" runat="server" Width="220px"></asp:TextBox>
                            
                            
                            <asp:RequiredFieldValidator ID="r2" runat="server" ControlToValidate="xxkgb_textV04">*</asp:RequiredFieldValidator>
                            <asp:Button ID="bt5" runat="server" Text="确 定" onclick="Button1_Click" />
                         </td>
                    </tr>
                </table>
                </div>
                   <div id="Div7" runat="server" style="width:100%;" align="left">
           
                <table>
             
                <tr>
                <td>
                            是否开通支付宝：
                           <asp:CheckBox ID="xxkgb_valueV97" runat="server" />
                            账号：<asp:TextBox ID="xxkgb_nameV07" runat="server" Width="120px"></asp:TextBox>
                            安全效验码：<asp:TextBox ID="xxkgb_textV07" runat="server" Width="180px"></asp:TextBox>
                            合作伙伴ID:<asp:TextBox ID="xxkgb_szV07" runat="server" Width="100px"></asp:TextBox>
                            <asp:Button ID="bt_9" runat="server" Text="确 定" onclick="Button1_Click" />
                         </td>
                    </tr>
                </table>
                </div>
                
            <div id="div4" runat="server" style="width:100%;" align="left">
          <table><tr><td>
                    网站名称：
                    <asp:TextBox ID="xxkgb_textV04" runat="server" Width="234px"></asp:TextBox>
                    <asp:RequiredFieldValidator ID="r3" runat="server" ControlToValidate="xxkgb_textV04">*</asp:RequiredFieldValidator>
                    <asp:Button ID="bt_div4" runat="server" Text="确 定" onclick="Button1_Click" />
              </tr>        
            </table>
            </div>
             
             
             
            
    </div>
    
    <div id="Div2" runat="server" style="width:100%; " align="left">
       <table><tr><td>
                    剩余分数提示：
                    <asp:TextBox ID="xxkgb_szV0" runat="server" Width="191px"></asp:TextBox>
                    <asp:RequiredFieldValidator ID="R1" runat="server" 
                        ControlToValidate="xxkgb_szV0">*</asp:RequiredFieldValidator>
                    <asp:RangeValidator ID="r6" runat="server" ControlToValidate="xxkgb_szV0" 
                        Display="Dynamic" ErrorMessage="不在范围内!" MaximumValue="1000" 
                        MinimumValue="0" Type="Integer"></asp:RangeValidator>
                    <asp:Button ID="bt_div2" runat="server" Text="确 定" 
                        onclick="Button1_Click" />
                    </td>
            </tr>
        </table>
    </div>
    <div id="Div6" runat="server" style="width:100%; " align="left">
        <table >
            <tr>
                <td>
                    提前订餐分钟数：
               
                    <asp:TextBox ID="xxkgb_szV01" runat="server" Width="159px"></asp:TextBox>
                    <asp:RequiredFieldValidator ID="r7" runat="server" 
                        ControlToValidate="xxkgb_szV01">*</asp:RequiredFieldValidator>
                    <asp:RangeValidator ID="r9" runat="server" ControlToValidate="xxkgb_szV01" 
                        Display="Dynamic" ErrorMessage="不在范围内!" MaximumValue="1000" 
                        MinimumValue="0" Type="Integer"></asp:RangeValidator>
               
            </tr>
            <tr><td>
                        是否使用自动更新今日菜单：
                          <asp:CheckBox ID="xxkgb_valueV9" runat="server" />
                          <asp:Button ID="bt6" runat="server" Text="确 定" onclick="Button1_Click" />
                     </td>   
            </tr>
        </table>
    </div>
    
            <div id="div10" runat="server" style="vertical-align:middle"  >
            <table><tr><td>
                订餐页面头部LOGO图片：<asp:TextBox ID="xxkgb_textV010" runat="server" Height="19px" 
                    Width="196px"></asp:TextBox>
                <asp:RequiredFieldValidator ID="R5" runat="server" 
                    ControlToValidate="xxkgb_textV010">*</asp:RequiredFieldValidator>
                <asp:FileUpload ID="ful" runat="server" Width="225px" />
                <asp:Button ID="bt_sz10" runat="server" onclick="sz_Click" Text="上传" 
                    CausesValidation="False" />
                <asp:Button ID="bt_10" runat="server" Height="20px" onclick="Button1_Click" 
                    Text="确定" CausesValidation="False" />
                (808×68)
                </td></tr></table></div>
            <div id="div11" runat="server" style=" vertical-align:middle" >
            <table style="display:none;"><tr><td>
                首页标题：<asp:TextBox ID="xxkgb_textV011" runat="server" Width="310px"></asp:TextBox>
                <asp:RequiredFieldValidator ID="R0" runat="server" ControlToValidate="xxkgb_textV011">*</asp:RequiredFieldValidator>
                <asp:Button ID="bt_11" runat="server" onclick="Button1_Click" Text="确定" 
                    CausesValidation="False" />
            </td></tr></table>
            </div>
            
             <div id="xxkgbV33" runat="server" style=" vertical-align:middle">
            <table><tr><td>
                订餐页面默认套餐设置：</td>
                        <td class="style1">
                            <asp:RadioButtonList ID="xxkgb_szVB" runat="server" RepeatDirection="Horizontal">
                                <asp:ListItem Value="1">标准套餐</asp:ListItem>
                                <asp:ListItem Value="2">组合套餐</asp:ListItem>
                            </asp:RadioButtonList>
                        </td>
                        <td>
                <asp:Button ID="bt_33" runat="server" onclick="Button1_Click" Text="确定" 
                    CausesValidation="False" />
                        </td>
                    </tr></table>
            </div>
            
            <div  style=" vertical-align:middle" >
            <table><tr>
                        <td class="style2">
                          <div id="xxkgbV35" runat="server"> 
                          邮件地址：<asp:TextBox ID="xxkgb_textV033" runat="server" Width="160px"></asp:TextBox>
                <asp:RequiredFieldValidator ID="R10" runat="server" 
                                ControlToValidate="xxkgb_textV033" ValidationGroup="R10">*</asp:RequiredFieldValidator>
                                </div>
                          <div id="xxkgbV36" runat="server"> 
                          邮件用户名：<asp:TextBox ID="xxkgb_textV034" runat="server"></asp:TextBox>
                <asp:RequiredFieldValidator ID="R11" runat="server" 
                                ControlToValidate="xxkgb_textV034" ValidationGroup="R10">*</asp:RequiredFieldValidator>
                                </div>
                          <div id="xxkgbV37" runat="server"> 
                           邮件密码：<asp:TextBox ID="xxkgb_textV035" runat="server" 
                                  TextMode="Password"></asp:TextBox>
                <asp:RequiredFieldValidator ID="R12" runat="server" 
                                ControlToValidate="xxkgb_textV035" ValidationGroup="R10">*</asp:RequiredFieldValidator>
                                </div>
                           <div id="xxkgbV38" runat="server">  
                           邮件smtp：<asp:TextBox ID="xxkgb_textV036" runat="server" Width="233px"></asp:TextBox>
                <asp:RequiredFieldValidator ID="R13" runat="server" 
                                ControlToValidate="xxkgb_textV036" ValidationGroup="R10">*</asp:RequiredFieldValidator>
                                </div>
                        </td>
                        <td>
                <asp:Button ID="bt_xxkgbV3" runat="server" Height="22px" 
                                onclick="Button1_Click" Text="确定" ValidationGroup="R10" />
                        </td>
                    </tr></table>
            </div>
            
             <div  style=" vertical-align:middle" >
            <table><tr>
                        <td class="style2">
                          <div id="xtxxbV12" runat="server"> 网页底部信息：<asp:TextBox ID="xtxxb_smV0" runat="server" Height="59px" 
                                  TextMode="MultiLine" Width="464px"></asp:TextBox>
                <asp:RequiredFieldValidator ID="R221" runat="server" 
                                ControlToValidate="xtxxb_smV0" ValidationGroup="R12">*</asp:RequiredFieldValidator>
                                </div>
                        </td>
                        <td>
                <asp:Button ID="bt12" runat="server" Height="22px" onclick="Button1_Click" 
                                Text="确定" ValidationGroup="R12" />
                        </td>
                    </tr></table>
            </div>
            
        <asp:Label ID="xx" runat="server"></asp:Label>&nbsp;
             
             
        
    </form>
<uc1:session ID="Session1" runat="server" />
     
</body>
</html>
