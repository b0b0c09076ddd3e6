using System;
using System.Drawing;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class DishOrderPage : System.Web.SessionState.IRequiresSessionState
{
    private const string RepeaterHeaderMarkup = "";

    protected HtmlHead Head1;
    protected HtmlForm form1;
    protected Repeater OrderRepeater;
    protected HtmlGenericControl OrderDetailsDiv;
    protected Label orderb_idV2;
    protected Label orderb_nameV2;
    protected Label orderb_dhV2;
    protected Label orderb_scdateV2;
    protected Label userb_idV2;
    protected Label opaytype_idV2;
    protected Label dtime_nameV2;
    protected Label orderb_dateV2;
    protected Label store_idV2;
    protected Label OrderStatusIdLabel;
    protected Label orderb_ipV2;
    protected Label orderb_dzV2;
    protected Label orderb_jeV2;
    protected Label DiscountLabel;
    protected Label orderb_zkV2;
    protected Label DiscountedTotalLabel;
    protected Label orderb_zkjeV2;
    protected Label Label1;
    protected Label userb_zhV2;
    protected Label EmptyLabel;
    protected RadioButtonList opaytypeV16;
    protected HtmlInputSubmit Submit1;
    protected HtmlInputSubmit Submit2;

    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        BuildControlTree();
    }

    private void BuildControlTree()
    {
        EnableViewStateMac = true;
        InitializeCulture();
        AddLiteral(this, "\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
        Controls.Add(BuildHead());
        AddLiteral(this, "\r\n<body style=\"width:620\"> \r\n");
        Controls.Add(BuildForm());
        AddLiteral(this, "\r\n</body>\r\n</html>\r\n");
    }

    private HtmlHead BuildHead()
    {
        Head1 = new HtmlHead("head");
        Head1.ID = "Head1";

        HtmlMeta compatibility = new HtmlMeta();
        compatibility.HttpEquiv = "X-UA-Compatible";
        compatibility.Content = "IE=EmulateIE7";
        Head1.Controls.Add(compatibility);

        HtmlMeta contentType = new HtmlMeta();
        contentType.HttpEquiv = "Content-Type";
        contentType.Content = "text/html; charset=gb2312";
        Head1.Controls.Add(contentType);

        HtmlLink styleSheet = new HtmlLink();
        styleSheet.Attributes["rel"] = "stylesheet";
        styleSheet.Attributes["type"] = "text/css";
        styleSheet.Href = "css/sd.css";
        Head1.Controls.Add(styleSheet);

        HtmlTitle title = new HtmlTitle();
        title.Text = "速递网上订餐系统";
        Head1.Controls.Add(title);

        AddLiteral(Head1, "\r\n<style type=\"text/css\" >\r\nbody {\r\n\t margin:0px;\r\n    \r\n\tfont-size:12px;\r\n\tbackground-color:#e9efe8;\r\n}\r\n #form1{width: 620px;}\r\n</style>\r\n<script src=\"js/sddc.js\" type=\"text/javascript\"></script>\r\n");
        return Head1;
    }

    private HtmlForm BuildForm()
    {
        form1 = new HtmlForm();
        form1.ID = "form1";

        AddLiteral(form1, "\r\n<table width=\"620\" cellspacing=\"0\" cellpadding=\"0\" style=\" border:3px solid #32B305;\">\r\n  <tr>\r\n  \r\n        <td height=\"270\" style=\"border:1px solid #32B305;\"  valign=\"top\">\r\n        <div class=\"table_2\" style=\"margin:0px; padding:0px;\">\r\n       ");
        form1.Controls.Add(BuildOrderRepeater());
        AddLiteral(form1, "\r\n       </div>\r\n        </td>\r\n      </tr>\r\n      <tr >\r\n        <td style=\" border:1px solid #32B305; border-top:0px;\">\r\n        \r\n        ");
        form1.Controls.Add(BuildOrderDetails());
        AddLiteral(form1, "\r\n</td>\r\n      </tr>\r\n   \r\n\r\n  <tr>\r\n  <td style=\" border:1px solid #32B305; padding-right:5px; text-align:right; border-top:0px; height:30px\">\r\n  帐户余额：\r\n   ");

        userb_zhV2 = CreateLabel("userb_zhV2");
        userb_zhV2.Text = "0";
        userb_zhV2.Font.Bold = true;
        userb_zhV2.Font.Size = new FontUnit(Unit.Pixel(12));
        userb_zhV2.ForeColor = Color.FromArgb(255, 51, 0);
        form1.Controls.Add(userb_zhV2);
        AddLiteral(form1, "\r\n   ");

        EmptyLabel = CreateLabel("xx");
        form1.Controls.Add(EmptyLabel);
        AddLiteral(form1, "\r\n    ");

        opaytypeV16 = new RadioButtonList();
        opaytypeV16.ApplyStyleSheetSkin(this);
        opaytypeV16.ID = "opaytypeV16";
        opaytypeV16.Font.Bold = false;
        opaytypeV16.Font.Size = new FontUnit(Unit.Pixel(12));
        opaytypeV16.ForeColor = Color.Red;
        opaytypeV16.RepeatDirection = RepeatDirection.Horizontal;
        opaytypeV16.RepeatLayout = RepeatLayout.Flow;
        form1.Controls.Add(opaytypeV16);
        AddLiteral(form1, "\r\n    ");

        Submit1 = CreateSubmitButton("Submit1", "Submit2", "确认订餐");
        Submit1.ServerClick += Submit1_ServerClick;
        form1.Controls.Add(Submit1);
        AddLiteral(form1, "\r\n    ");

        Submit2 = CreateSubmitButton("Submit2", "Submit22", "取消订餐");
        Submit2.ServerClick += Submit2_ServerClick;
        form1.Controls.Add(Submit2);

        AddLiteral(form1, "   \r\n  </td>\r\n  </tr>\r\n</table>\r\n<div style=\"background-color:#32B305;color:White; height:17px; padding-top:5px;\">版权所有：示例公司</div>\r\n");
        return form1;
    }

    private Repeater BuildOrderRepeater()
    {
        OrderRepeater = new Repeater();
        OrderRepeater.HeaderTemplate = new CompiledTemplateBuilder(container => AddLiteral(container, RepeaterHeaderMarkup));
        OrderRepeater.ItemTemplate = new CompiledTemplateBuilder(BuildOrderItem);
        OrderRepeater.FooterTemplate = new CompiledTemplateBuilder(container => AddLiteral(container, " \r\n          </table>\r\n          "));
        OrderRepeater.ID = "rp_dc";
        return OrderRepeater;
    }

    private void BuildOrderItem(Control container)
    {
        Literal row = new Literal();
        row.DataBinding += OrderItem_DataBinding;
        container.Controls.Add(row);
    }

    private void OrderItem_DataBinding(object sender, EventArgs e)
    {
        Literal row = (Literal)sender;
        object dataItem = ((RepeaterItem)row.BindingContainer).DataItem;
        row.Text = "\r\n          <tr style=\"height:20px;\">\r\n            <td>"
            + FormatField(dataItem, "vegptz_name")
            + "</td>\r\n            <td>"
            + FormatField(dataItem, "vegptz_text")
            + "</td>\r\n            <td>"
            + FormatField(dataItem, "vegptz_count")
            + "</td>\r\n            <td>"
            + FormatField(dataItem, "vegptz_jg")
            + "</td>\r\n           \r\n          </tr>\r\n          \r\n          ";
    }

    private static string FormatField(object dataItem, string field)
    {
        return Convert.ToString(DataBinder.Eval(dataItem, field), CultureInfo.CurrentCulture);
    }

    private HtmlGenericControl BuildOrderDetails()
    {
        OrderDetailsDiv = new HtmlGenericControl("div");
        OrderDetailsDiv.Attributes["style"] = "font-size:13px; margin-left:20px; text-align:center; margin-top:2px;";
        OrderDetailsDiv.ID = "div1";

        AddLiteral(OrderDetailsDiv, "订单号:\r\n            <a name=\"aaa\" id=\"aaa\">&nbsp;</a>\r\n            ");
        orderb_idV2 = CreateLabel("orderb_idV2");
        orderb_idV2.ForeColor = Color.FromArgb(255, 51, 0);
        OrderDetailsDiv.Controls.Add(orderb_idV2);

        AddLiteral(OrderDetailsDiv, "， 偶叫:");
        orderb_nameV2 = CreateLabel("orderb_nameV2");
        orderb_nameV2.ForeColor = Color.FromArgb(255, 51, 0);
        OrderDetailsDiv.Controls.Add(orderb_nameV2);

        AddLiteral(OrderDetailsDiv, "\r\n            ，电话:");
        orderb_dhV2 = CreateLabel("orderb_dhV2");
        orderb_dhV2.ForeColor = Color.FromArgb(255, 51, 0);
        OrderDetailsDiv.Controls.Add(orderb_dhV2);

        AddLiteral(OrderDetailsDiv, "\r\n            \r\n           ， 送餐时间为:");
        orderb_scdateV2 = CreateLabel("orderb_scdateV2");
        orderb_scdateV2.ForeColor = Color.FromArgb(255, 51, 0);
        OrderDetailsDiv.Controls.Add(orderb_scdateV2);

        AddLiteral(OrderDetailsDiv, "\r\n                        ");
        userb_idV2 = CreateLabel("userb_idV2");
        userb_idV2.Visible = false;
        OrderDetailsDiv.Controls.Add(userb_idV2);

        AddLiteral(OrderDetailsDiv, "\r\n                        ");
        opaytype_idV2 = CreateLabel("opaytype_idV2");
        opaytype_idV2.Visible = false;
        opaytype_idV2.Text = "1";
        OrderDetailsDiv.Controls.Add(opaytype_idV2);

        AddLiteral(OrderDetailsDiv, "\r\n                        ");
        dtime_nameV2 = CreateLabel("dtime_nameV2");
        dtime_nameV2.Visible = false;
        OrderDetailsDiv.Controls.Add(dtime_nameV2);

        AddLiteral(OrderDetailsDiv, "\r\n                        ");
        orderb_dateV2 = CreateLabel("orderb_dateV2");
        orderb_dateV2.Visible = false;
        OrderDetailsDiv.Controls.Add(orderb_dateV2);

        AddLiteral(OrderDetailsDiv, "\r\n\r\n            ");
        store_idV2 = CreateLabel("store_idV2");
        store_idV2.Visible = false;
        OrderDetailsDiv.Controls.Add(store_idV2);

        AddLiteral(OrderDetailsDiv, "\r\n            \r\n            ");
        OrderStatusIdLabel = CreateLabel("orderztb_idV2");
        OrderStatusIdLabel.Text = "1";
        OrderStatusIdLabel.Visible = false;
        OrderDetailsDiv.Controls.Add(OrderStatusIdLabel);

        AddLiteral(OrderDetailsDiv, "\r\n          \r\n            ");
        orderb_ipV2 = CreateLabel("orderb_ipV2");
        orderb_ipV2.Visible = false;
        OrderDetailsDiv.Controls.Add(orderb_ipV2);

        AddLiteral(OrderDetailsDiv, "\r\n           <div style=\"text-align:right;  margin:5px; margin-right:100px\"> \r\n            地址:");
        orderb_dzV2 = CreateLabel("orderb_dzV2");
        orderb_dzV2.EnableTheming = false;
        orderb_dzV2.ForeColor = Color.Red;
        OrderDetailsDiv.Controls.Add(orderb_dzV2);

        AddLiteral(OrderDetailsDiv, "\r\n            餐费总计:");
        orderb_jeV2 = CreateLabel("orderb_jeV2");
        orderb_jeV2.Font.Bold = true;
        orderb_jeV2.Font.Size = FontUnit.Point(13);
        orderb_jeV2.ForeColor = Color.Red;
        orderb_jeV2.Text = "0";
        OrderDetailsDiv.Controls.Add(orderb_jeV2);

        AddLiteral(OrderDetailsDiv, "\r\n            元\r\n            </div>\r\n            <div style=\"text-align:right; margin-right:100px;\">\r\n            \r\n            ");
        DiscountLabel = CreateLabel("zk");
        DiscountLabel.Visible = false;
        DiscountLabel.ForeColor = Color.Black;
        DiscountLabel.Text = "当前折扣：";
        OrderDetailsDiv.Controls.Add(DiscountLabel);

        AddLiteral(OrderDetailsDiv, "\r\n            <font color=\"red\">\r\n            ");
        orderb_zkV2 = CreateLabel("orderb_zkV2");
        orderb_zkV2.Visible = false;
        orderb_zkV2.ForeColor = Color.Red;
        orderb_zkV2.Text = "1";
        OrderDetailsDiv.Controls.Add(orderb_zkV2);

        AddLiteral(OrderDetailsDiv, "\r\n            </font> &nbsp;&nbsp;&nbsp;&nbsp;\r\n            ");
        DiscountedTotalLabel = CreateLabel("zhje");
        DiscountedTotalLabel.Visible = false;
        DiscountedTotalLabel.ForeColor = Color.Black;
        DiscountedTotalLabel.Text = "折后金额：";
        OrderDetailsDiv.Controls.Add(DiscountedTotalLabel);

        AddLiteral(OrderDetailsDiv, "\r\n            <font color=\"red\">\r\n            ");
        orderb_zkjeV2 = CreateLabel("orderb_zkjeV2");
        orderb_zkjeV2.Visible = false;
        orderb_zkjeV2.Font.Bold = true;
        orderb_zkjeV2.Font.Size = new FontUnit(Unit.Pixel(13));
        orderb_zkjeV2.ForeColor = Color.Red;
        OrderDetailsDiv.Controls.Add(orderb_zkjeV2);

        AddLiteral(OrderDetailsDiv, "\r\n            </font>\r\n                ");
        Label1 = CreateLabel("Label1");
        Label1.Visible = false;
        Label1.Text = "元";
        OrderDetailsDiv.Controls.Add(Label1);

        AddLiteral(OrderDetailsDiv, "\r\n            </div>\r\n           \r\n        ");
        return OrderDetailsDiv;
    }

    private Label CreateLabel(string id)
    {
        Label label = new Label();
        label.ApplyStyleSheetSkin(this);
        label.ID = id;
        return label;
    }

    private static HtmlInputSubmit CreateSubmitButton(string id, string name, string caption)
    {
        HtmlInputSubmit button = new HtmlInputSubmit();
        button.Name = name;
        button.Attributes["class"] = "button";
        button.Value = caption;
        button.ID = id;
        return button;
    }

    private static void AddLiteral(Control parent, string html)
    {
        parent.Controls.Add(new LiteralControl(html));
    }
}
