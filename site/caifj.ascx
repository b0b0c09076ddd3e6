<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="caifj.ascx.cs" Inherits="caifj" %>we
<div id="div">
    <asp:HiddenField ID="hfvisite" runat="server" Value="1" />
    &nbsp;<asp:Label ID="xx" runat="server"></asp:Label>
   
    </div>
