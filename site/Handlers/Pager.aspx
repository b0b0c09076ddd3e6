<%@ Page Language="C#" AutoEventWireup="true" Inherits="Handlers_Pager" %>
<%@ Register Assembly="Site" Namespace="AspNetControlPager" TagPrefix="cc1" %>
<cc1:ClickPagerJavascript ID="clickPagerJS" runat="server" />
