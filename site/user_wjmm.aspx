<%@ Page Language="C#" MasterPageFile="~/dingcan.master" AutoEventWireup="true" CodeBehind="user_wjmm.aspx.cs" Inherits="PasswordRecoveryPage" EnableViewState="true" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
                                            <asp:TextBox ID="mail" runat="server"></asp:TextBox>
                                            &nbsp;&nbsp;
                                            <asp:Button ID="bt_ok" runat="server" Text="确 定" Width="84px" CssClass="button1" OnClick="bt_ok_Click" />
                                            <asp:Label ID="text" runat="server"></asp:Label>
</asp:Content>
