<%@ Page Language="C#" AutoEventWireup="true" Inherits="SessionUidPage" %>
