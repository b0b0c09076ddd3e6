<%@ Page Language="C#" AutoEventWireup="true" CodeFile="sc.aspx.cs" Inherits="SessionUidPage" %>
