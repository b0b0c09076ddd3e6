<%@ Page Language="C#" MasterPageFile="~/dingcan.master" AutoEventWireup="true" CodeBehind="Message.aspx.cs" Inherits="Comment" EnableViewState="false" %>

<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<div class="center" style="min-height:793px;">
<div class="youhui"><div class="title1"><div class="title-t" ><h1>留言版</h1></div></div></div>
<div class="center_text">
<div style="padding:0px 5px 5px 5px;">
<asp:Repeater ID="rp" runat="server">
<HeaderTemplate>
<table style="width:100%;"   cellspacing="1px">
</HeaderTemplate>
<ItemTemplate>
<tr style="background-color:#f5f5f5">
<td style="width:8%; text-align:center;">
<% row++; Response.Write(row); %><span style="color:#a6a6a6;">  楼</span>
</td>
<td style="width:92%; text-align:left;">
<div style="padding-left:30px; padding-bottom:10px; color:#909090">
    称呼：<%# Server.HtmlEncode(Convert.ToString(Eval("Message_name"))) %> &nbsp; 类型：<%# Server.HtmlEncode(Convert.ToString(Eval("Message_type"))) %> &nbsp;&nbsp; 提交日期：<%# Eval("Message_date") %>
</div>
<div style="padding-left:10px;">
<%# Server.HtmlEncode(Convert.ToString(Eval("message_text"))) %>
</div>
<div style="padding:25px 10px 10px 25px;  color:#a0a0a0;">
    回复：<%# Eval("message_back") %>
</div>

</td>
</tr>
</ItemTemplate>
<FooterTemplate>
</table>
</FooterTemplate>
</asp:Repeater>
</div>
<div id="messageV1" runat="server" style="text-align:left;">
                                     <table style="width:100%;">
                                  <tr>
                                    <td bgcolor="#F8FCFF">称呼：</td>
                                    <td bgcolor="#F8FCFF">
                                     <asp:TextBox ID="Message_nameV0" runat="server" Height="20px" Width="117px" Text="匿名"></asp:TextBox>
                                     <span class="bb">
                                        <asp:RequiredFieldValidator ID="rq3" runat="server" ControlToValidate="Message_nameV0" ErrorMessage="*" Display="Dynamic"></asp:RequiredFieldValidator>
                                         </span></td>
                                  </tr>
                                  <tr>
                                    <td bgcolor="#F8FCFF">类型：</td>
                                    <td bgcolor="#F8FCFF">
                                     <asp:DropDownList ID="message_typeV1" runat="server">
                                         <asp:ListItem Value=" " Text="请选择"></asp:ListItem>
                                         <asp:ListItem Value="建议" Text="建议"></asp:ListItem>
                                         <asp:ListItem Value="疑问" Text="疑问"></asp:ListItem>
                                         <asp:ListItem Value="投诉" Text="投诉"></asp:ListItem>
                                         <asp:ListItem Value="其他" Text="其他"></asp:ListItem>
                                     </asp:DropDownList>
                                     <span class="bb">
                                        <asp:RequiredFieldValidator ID="rq2" runat="server" ControlToValidate="message_typeV1" ErrorMessage="*" Display="Dynamic"></asp:RequiredFieldValidator>
                                         </span>
                                        <asp:HiddenField ID="store_idVD" runat="server" />
                                    </td>
                                  </tr>
                                  <tr>
                                    <td bgcolor="#F8FCFF">内容：</td>
                                    <td bgcolor="#F8FCFF">
                                     <asp:TextBox ID="message_textV0" runat="server" Height="123px" TextMode="MultiLine" Width="363px" MaxLength="490"></asp:TextBox>
                                      </td>
                                    <td bgcolor="#F8FCFF"  valign="bottom">
                                     <span class="bb">
                                        <asp:RequiredFieldValidator ID="rq4" runat="server" ControlToValidate="message_textV0" ErrorMessage="*" Display="Dynamic"></asp:RequiredFieldValidator>
                                         </span>500个字符内</td>
                                  </tr>
                                   
                                     </table>
                                     </div>
                                     <div style="text-align:center">
                                         &nbsp;<asp:Button ID="Button1" runat="server" Height="20px" Text="提 交" Width="60px" OnClick="Button1_Click" />
                                     </div>
</div>
</div>


</asp:Content>
