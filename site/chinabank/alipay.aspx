<%@ Page Language="C#" AutoEventWireup="true" Inherits="pay_way" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head>
    <title>无标题页</title>
</head>
<body>
    <form id="form1" runat="server">
    <div style="padding:5px; margin:5px ; display:none;">
    付款状态:<span class="xiaohao1">未付款</span>
    付款方式:<asp:Label ID="fkfs1" runat="server" CssClass="xiaohao1"></asp:Label>
    订单号:<asp:Label ID="id"  CssClass="xiaohao1"  runat="server"></asp:Label>
    订单总金额:<asp:Label ID="money" CssClass="xiaohao1"  runat="server"></asp:Label>
    <a href="index.aspx" class="huise">返回首页</a>
    <asp:Label ID="xx" runat="server"></asp:Label>
    <div id="Div1" runat="server" style="text-align: center" visible="false">
        <span style="font-size: 9pt; font-family: 宋体">
        支付网关：</span><asp:TextBox
            ID="T_gateway" runat="server" Text="https://www.alipay.com/cooperate/gateway.do?" Width="350px"></asp:TextBox><br />
        <span style="font-size: 9pt; font-family: 宋体">
        服务参数：</span><asp:TextBox ID="T_service" runat="server" Width="350px" 
            Text="trade_create_by_buyer"></asp:TextBox><br />
        <span style="font-size: 9pt; font-family: 宋体">
        合作商ID： </span>
        <asp:TextBox ID="T_partner" runat="server" Width="350px"></asp:TextBox><br />
        <span style="font-size: 9pt; font-family: 宋体">
        加密协议：</span><asp:TextBox ID="T_sign_type" runat="server" Text="MD5" Width="350px"></asp:TextBox><br />
        <span style="font-size: 9pt; font-family: 宋体">
        商品名称：</span><asp:TextBox ID="T_subject" runat="server" Text="订单商品" Width="350px"></asp:TextBox><br />
        <span style="font-size: 9pt; font-family: 宋体">
        商品描述：</span><asp:TextBox ID="T_body" runat="server" Text="网店商品交易" Width="350px"></asp:TextBox><br />
        <span style="font-size: 9pt; font-family: 宋体">
        商品数量：</span><asp:TextBox ID="T_quantity" runat="server" Text="1" Width="350px"></asp:TextBox><br />
        <span style="font-size: 9pt; font-family: 宋体">
        商品金额： </span>
        <asp:TextBox ID="T_price" runat="server" Text="0.01" Width="350px"></asp:TextBox><br />
        <span style="font-size: 9pt; font-family: 宋体">
        展示地址：</span><asp:TextBox ID="T_show_url" runat="server" Text="http://www.shopsite.example"
            Width="350px"></asp:TextBox><br />
        <span style="font-size: 9pt; font-family: 宋体">EMS物流费用：</span><asp:TextBox ID="TextBox1" runat="server" Text="0"
            Width="350px"></asp:TextBox><br />
        <span style="font-size: 9pt; font-family: 宋体">其他快递费用：</span><asp:TextBox ID="TextBox2" runat="server" Text="0"
            Width="350px"></asp:TextBox><br />
        <span style="font-size: 9pt; font-family: 宋体">
        卖家账号：</span><asp:TextBox ID="T_seller_email" runat="server" Text="seller@shopsite.example"
            Width="350px"></asp:TextBox><br />
        <span style="font-size: 9pt; font-family: 宋体">
        安全校验码：</span><asp:TextBox ID="T_key" runat="server" Text="YOUR_ALIPAY_KEY"
            Width="350px"></asp:TextBox><br />
        <span style="font-size: 9pt; font-family: 宋体">
        重定下地址：</span><asp:TextBox ID="T_return_url" runat="server" 
            Text="http://www.shopsite.example/xuniaspx/alipay_return.aspx" Width="350px"></asp:TextBox><br />
        <span style="font-size: 9pt; font-family: 宋体">
        服务器通知地址：</span><asp:TextBox ID="T_notify_url" runat="server" 
            Text="http://www.shopsite.example/xuniaspx/alipay_notify.aspx" Width="350px"></asp:TextBox><br />
        <asp:Button ID="Button1" runat="server" Height="21px" 
            Text="支付宝付款" />
        <span style="font-size: 9pt; font-family: 宋体">&nbsp;</span></div>
    </div>
    </form>
</body>
</html>
