<%@ Page Language="C#" AutoEventWireup="true" Inherits="kongjian" %>
