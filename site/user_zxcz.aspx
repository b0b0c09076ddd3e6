<%@ Page Language="C#" MasterPageFile="~/dingcan.master" AutoEventWireup="true" Inherits="UserAccountPage" EnableViewState="true" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <div class="center_user">  
    <div class="commbut1" style="text-align:left; padding-left:5px; padding-top:5px;">
        在线冲值</div> 
                            <div id="SearchPanel" runat="server" class="table_1"><asp:Label ID="userb_idV2" runat="server"></asp:Label>
                                    </td>
                                    <td align="center" valign="middle" >
                                        <asp:Label ID="userb_zhV2" runat="server"></asp:Label>
                                        </td>
                                    <td align="center" valign="middle" >
                                    <asp:Label ID="uzhb_dateV2" runat="server"></asp:Label>
                                    </td>
                                    <td align="center" valign="middle" >
                                    <asp:Label ID="AccountAmountLabel" runat="server"></asp:Label>
                                        元</td>
                                    <td align="center" valign="middle">
                                    <asp:LinkButton ID="CheckLinkButton" runat="server" CssClass="lanse" CausesValidation="false" OnClick="lb_click">
                                        查看
                                    </asp:LinkButton> 
                                    </td>
                                    </tr>
                                </table>
                               
                                </div><div id="DetailPanel" runat="server" style="padding:2px 5px;  font-weight:bold; height: 30px;">
                                冲值卡号<input id="AccountInput" runat="server" name="textfield34" type="text" class="mm" style="width: 100px" size="20" />
                                        <asp:RequiredFieldValidator ID="AccountRequiredValidator" runat="server" ControlToValidate="AccountInput" ErrorMessage="*" ValidationGroup="a"></asp:RequiredFieldValidator>
                                     &nbsp;&nbsp;&nbsp; 密码   <input id="PasswordInput" runat="server" name="textfield33" type="text" class="mm" style="width: 130px" /><asp:RequiredFieldValidator ID="PasswordRequiredValidator" runat="server" ControlToValidate="PasswordInput" ErrorMessage="*" ValidationGroup="a"></asp:RequiredFieldValidator></span>
                                   <asp:Button ID="TransferButton" runat="server" CssClass="button1" Text="充值" ValidationGroup="a" OnClick="Submit1_ServerClick" />
                            </div>
                             <span class="bb"><input id="usename1" runat="server" name="textfield3" type="text" class="mm" size="15" readonly="readonly" visible="false" /></span>
                            </td>
                          </tr>
                          <tr>
                          <td>
                           <div id="PaymentPanel" runat="server" style="padding:2px 5px;font-weight:bold; height: 20px; text-align:left;">
                             网上充值类型:<asp:DropDownList ID="bbstzb_nameV1" runat="server">
                                 <asp:ListItem Value="1">网银</asp:ListItem>
                                 <asp:ListItem Value="2">支付宝</asp:ListItem>
                             </asp:DropDownList>
                             充值金额：<asp:DropDownList ID="bbstzb_textV1" runat="server">
                                 <asp:ListItem>10</asp:ListItem>
                                 <asp:ListItem>20</asp:ListItem>
                                 <asp:ListItem>30</asp:ListItem>
                                 <asp:ListItem>50</asp:ListItem>
                                 <asp:ListItem>80</asp:ListItem>
                                 <asp:ListItem Selected="True">100</asp:ListItem>
                                 <asp:ListItem>150</asp:ListItem>
                                 <asp:ListItem>200</asp:ListItem>
                                 <asp:ListItem>250</asp:ListItem>
                                 <asp:ListItem>300</asp:ListItem>
                                 <asp:ListItem>500</asp:ListItem>
                                 <asp:ListItem>800</asp:ListItem>
                                 <asp:ListItem>1000</asp:ListItem>
                             </asp:DropDownList>
                             <asp:TextBox ID="StatusTextBox" runat="server" Visible="false" Text="0"></asp:TextBox>
                             <asp:TextBox ID="userb_idV0" runat="server" Visible="false"></asp:TextBox>
                             <asp:TextBox ID="OrderIdTextBox" runat="server" Visible="false"></asp:TextBox>
                             <asp:Button ID="bt_pay" runat="server" CssClass="button1" Text="充值" OnClick="bt_click" />
                           </div><div id="HistoryPanel" runat="server"><asp:Label ID="lb_name" runat="server" CssClass="ee"></asp:Label></span> 
                                  &nbsp; 总共充值：<span style="color:Red"><asp:Label ID="lb_money" runat="server" CssClass="ee"></asp:Label><asp:GridView ID="GridView1" runat="server" CssClass="table_1" AutoGenerateColumns="False" AllowPaging="True" PageSize="12" Width="100%" BackColor="White" BorderColor="#3366CC" BorderStyle="None" BorderWidth="1px" CellPadding="2" HorizontalAlign="Right" OnPageIndexChanging="GridView1_PageIndexChanging">
                                        <FooterStyle BackColor="#999999" CssClass="bb" />
                                        <RowStyle BackColor="White" CssClass="bb" ForeColor="#003399" />
                                        <Columns>
                                            <asp:TemplateField HeaderText="充值时间">
                                                <ItemTemplate>
                                                  <asp:Label ID="uzhb_date" runat="server" CssClass="ee" Text='<%# Eval("uzhb_date") %>'></asp:Label>
                                                </ItemTemplate>
                                                <HeaderStyle HorizontalAlign="Center" />
                                                <ItemStyle HorizontalAlign="Center" />
                                            </asp:TemplateField>
                                            <asp:TemplateField HeaderText="充值金额">
                                                <ItemTemplate>
                                                 <asp:Label ID="uzhb_z" runat="server" CssClass="ee"><%# Eval("uzhb_z") %> 元</asp:Label>
                                                  
                                                </ItemTemplate>
                                                <HeaderStyle HorizontalAlign="Center" />
                                                <ItemStyle HorizontalAlign="Center" />
                                            </asp:TemplateField>
                                        </Columns>
                                        <PagerStyle BackColor="#999999" HorizontalAlign="Left" />
                                        <SelectedRowStyle BackColor="#009999" Font-Bold="True" ForeColor="#CCFF99" />
                                        <HeaderStyle BackColor="#999999" Font-Bold="True" CssClass="bb" />
                                    </asp:GridView>
                                    </td>
                                    </tr>
                                
                                   </table>
                                   </div>
                                  <asp:Label ID="MessageLabel" runat="server"></asp:Label></td>
                          </tr>
                        </table>
                        
                        
</div>  
              
</asp:Content>
