<%@ Page Language="C#" MasterPageFile="~/dingcan.master" AutoEventWireup="true" Inherits="PointsQueryPage" %>

<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
<div class="center_user">
<div class="commbut1" style="text-align:left; padding-left:5px; padding-top:5px;">积分查询</div>
<div id="ResultPanel" runat="server" class="table_1">
    会员：<asp:Label ID="userb_idV2" runat="server"></asp:Label><br />
    积分：<asp:Label ID="userb_jfV2" runat="server"></asp:Label><br />
    订餐次数：<asp:Label ID="userb_dccsV2" runat="server"></asp:Label><br />
    消费总额：<asp:Label ID="userb_zjeV2" runat="server"></asp:Label> 元
</div>
</div>
</asp:Content>
