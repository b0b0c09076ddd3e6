<%@ Page Language="C#" MasterPageFile="~/dingcan.master" AutoEventWireup="true"
    Inherits="dingcan1" EnableViewState="false" EnableEventValidation = "false" %>

<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
 <div class="center center_dc">
 <div class="rank-recommend">
<div class="title">
<div id="div_date" class="title-t" style="width:72%;">
<asp:Repeater ID="rp_date" runat="server">
<ItemTemplate>
<span onclick="setValue('div_date','span',this,'hoverSpan');tb_clear();getKongjian(go('dtime1').value,go('date').value,'dtime')" id='<%#Eval(DateColumns.date_name)%>'>
  <%#date(Eval(DateColumns.date_name))%></span>
</ItemTemplate>
</asp:Repeater>
</div>
<div id="div_dtime1" class="title-t">
<asp:Repeater ID="rp_swxw" runat="server">
<ItemTemplate>
<span  onclick="setValue('div_dtime1','span',this,'hoverSpan');tb_clear();getKongjian(this.id,go('date').value,'dtime')" id='<%#Eval(_dtime1.dtime1_id)%>'>
    预订<%#Eval(_dtime1.dtime1_name)%></span>
</ItemTemplate>
</asp:Repeater>

</div>
 
</div> 

<div class="rank-recommend-T">
                <ul id="ul_veglei">
                <li  class="hoverLi2">
                    
                    <asp:Repeater ID="rp_veglei" runat="server">
                    <ItemTemplate>
<%rowcount++; %>
<li id="<%#Eval("veglei_id")%>"  lang='<%=rowcount%>' onclick="setValue('ul_veglei','li',this,'hoverLi')"><%#Eval("veglei_name")%></li>
</ItemTemplate>
                    
                    </asp:Repeater>
                </li>
                    
                </ul>
</div>

 <div class="money"   style="height:40px;width:100%;line-height:33px;text-align:center" >
     <table width="100%" border="0" cellpadding="0" cellspacing="0" >
                    <tr>
                        <td align="center">
                           
                                <table width="100%" border="0" cellpadding="0" cellspacing="0">
                                    <tr>
                                        <td width="81%" class="aa" align="right">
                                          <a runat="server" id="prepage" class="ee">上一页</a></td>
                            <td width="2%" align="right" valign="top"><img src="images/11v_05.png" width="12" height="14" /></td>
                            <td width="11%" class="bb"><a runat="server" id="nextpage" class="ee">下一页</a><span class="ee">|转到第</span></td>
                            <td width="6%">
                                <asp:DropDownList ID="ddl_page" runat="server" AutoPostBack="True" 
                                                onselectedindexchanged="sx">
                                                <asp:ListItem>0</asp:ListItem>
                                                
                                            </asp:DropDownList>
                                        </td>
                                        <td width="3%" class="ee">
                                            页
                                        </td>
                                        <td width="7%">
                                        
                                               </td>
                                    </tr>
                                </table>
                           
                        </td>
                    </tr>
                </table>
  
 </div>   
 <div style="width:100%;height:10px;" ></div> 
 

<div class="wd_shezi_table" id="div_veg">
</div>
<div id="div1" style="display:none"><div id="tb_dc"></div></div>
<div id="pop_div" style="display:none">
<iframe id="pop_frame" frameborder="0" style="width:640px;height:420px"></iframe>
<input type="button" id="question" value="关闭" onclick="closePop()" />
</div>
<script src="js/dingcan.js" type="text/javascript"></script>

 <input type="hidden" id="storeid" value="<%=Server.HtmlEncode(storeid) %>" />

 <input type="hidden" id="dtime1" value='<%=dtime1id %>' />
 <input type="hidden" id="date"   value='<%=dateid%>' />
 <input type="hidden" id="veglei" value='<%=vegleiid %>' />
</div>
</asp:Content>
