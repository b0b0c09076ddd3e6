<%@ Page Language="C#" AutoEventWireup="true" Inherits="_Default" %>
<form id="form1" runat="server">
<div style=" font-size:14px; color:Red">首先填写您有效的邮箱地址(推荐QQ邮箱)，然后系统会发送本次的下载码到您邮箱里，填写下载码提交即可！</div>
<div id="div1" runat="server">
<div style=" font-size:14px; color:Red">首先填写您有效的邮箱地址(推荐QQ邮箱)，然后系统会发送本次的下载码到您邮箱里，填写下载码提交即可！</div>
<div style=" font-size:12px;">
    邮箱地址：<asp:TextBox ID="tb_mail" runat="server" Width="208px"></asp:TextBox>
<asp:Button ID="Button1" runat="server" Text="获取下载码" ValidationGroup="a" OnClick="Button1_Click" />
    <asp:RegularExpressionValidator ID="RegularExpressionValidator1" runat="server" ControlToValidate="tb_mail" Display="Dynamic" ErrorMessage="请填写正确电子邮件地址" ValidationExpression="\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*" ValidationGroup="a"></asp:RegularExpressionValidator>
    <asp:RequiredFieldValidator ID="r2" runat="server" ControlToValidate="tb_mail" ErrorMessage="不能为空" ValidationGroup="a"></asp:RequiredFieldValidator>
    <br />
    下载码：<asp:TextBox ID="tb_downCode" runat="server"></asp:TextBox>
 

<asp:Button ID="Button2" runat="server" Text="下载" Width="56px" ValidationGroup="b" OnClick="Button2_Click" />
 

    <asp:RequiredFieldValidator ID="r5" runat="server" ControlToValidate="tb_downCode" ErrorMessage="不能为空" ValidationGroup="b"></asp:RequiredFieldValidator>
 

</div>
</div>
<div id="div2" runat="server">
<asp:Button ID="Button3" runat="server" Height="38px" Text="下载安装视频" Width="193px" OnClick="Button3_Click" />

</div>
<div id="div3" runat="server" style="color:Red; font-size:15px;">
    <asp:Button ID="Button4" runat="server" Height="38px" Text="下载试用视频" Width="193px" OnClick="Button4_Click" />

</div>
</form>
