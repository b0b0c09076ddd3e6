<%@ Page Language="C#" AutoEventWireup="true" Inherits="admin_order_ordernew" %>
