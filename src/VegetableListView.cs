/*
 * Builds this list's control tree in code: an opening literal taken from a string resource, the
 * rp_cai repeater, and a closing </table> literal. Each repeater item becomes one table row with a
 * checkbox cell, vegptz_name and vegptz_jg panels, a quantity select, a hidden single-option
 * select and a caifj detail control. The bound pieces read the current item through Eval when the
 * base Page_Load calls DataBind. The string resource is read once into static fields and shared by
 * every instance.
 */
using System;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public class VegetableListView : VegetableListControl
{
    private static bool initialized;
    private static object stringResource;

    public VegetableListView()
    {
        this.AppRelativeVirtualPath = "~/cai.ascx";
        // Only the first instance reads the resource; later instances reuse the static copy.
        if (!initialized)
        {
            stringResource = this.ReadStringResource();
            initialized = true;
        }
    }

    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        // The pointer must be set before BuildControlTree, because the opening literal and
        // RenderQuantity both read from this resource.
        this.SetStringResourcePointer(stringResource, 0);
        BuildControlTree(this);
    }

    private void BuildControlTree(VegetableListView control)
    {
        IParserAccessor parser = control;
        parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(725, 528, false));
        parser.AddParsedSubObject(BuildRepeater());
        parser.AddParsedSubObject(new LiteralControl("           \r\n        </table>"));
    }

    private Repeater BuildRepeater()
    {
        Repeater repeater = new Repeater();
        // Assigning the base field lets the base Page_Load and rpit_enable work on this repeater;
        // without it VegetableRepeater stays null.
        VegetableRepeater = repeater;
        repeater.ItemTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildItemTemplate));
        repeater.ID = "rp_cai";
        return repeater;
    }

    private void BuildItemTemplate(Control container)
    {
        IParserAccessor parser = container;
        parser.AddParsedSubObject(new LiteralControl("\r\n                           \r\n                              <tr>\r\n                                <td  align=\"center\"> \r\n                                "));
        parser.AddParsedSubObject(BuildCheckBoxCell());
        parser.AddParsedSubObject(new LiteralControl("\r\n                                </td><td>\r\n                                "));
        parser.AddParsedSubObject(BuildPanel("p_name", BuildBoundLiteral("vegptz_name", "\r\n                                ")));
        parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                                \r\n                                <td>\r\n                                "));
        parser.AddParsedSubObject(BuildPanel("p_jg", BuildBoundLiteral("vegptz_jg", "\r\n                                ")));
        parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                "));
        parser.AddParsedSubObject(BuildQuantityPanel());
        parser.AddParsedSubObject(new LiteralControl("\r\n                               \r\n                                  "));
        parser.AddParsedSubObject(BuildDisabledQuantityPanel());
        parser.AddParsedSubObject(new LiteralControl("\r\n                                  </td>\r\n                                  \r\n                                <td  >\r\n                              \r\n                              "));
        parser.AddParsedSubObject(BuildDetail());
        parser.AddParsedSubObject(new LiteralControl("  \r\n                                \r\n                                </td>\r\n                              </tr>\r\n                             \r\n                              \r\n                           "));
    }

    private HtmlGenericControl BuildCheckBoxCell()
    {
        HtmlGenericControl cell = new HtmlGenericControl("div");
        cell.TemplateControl = this;
        // This ID must stay p_id because rpit_enable looks rows up by it.
        cell.ID = "p_id";
        // The output is static part 0, then the bound value, then static part 1, so a vegptz_id of
        // 7 gives value='7'.
        DataBoundLiteralControl checkBox = BuildBoundLiteral("vegptz_id",
            "\r\n                                  <input type=\"checkbox\" name='cb' title=\"VVV\"   value='",
            "' />\r\n                                  ");
        ((IParserAccessor)cell).AddParsedSubObject(checkBox);
        return cell;
    }

    private Panel BuildQuantityPanel()
    {
        DataBoundLiteralControl select = BuildBoundLiteral("vegptz_id",
            "\r\n                               \r\n                                <select name=\"hlsnum",
            "\" ");
        Panel panel = BuildPanel("p_num", select);
        // The delegate replaces child rendering, so the able text lands inside the open select
        // tag, for example <select name="hlsnum7" disabled="disabled" followed by the resource
        // markup.
        panel.SetRenderMethodDelegate(new RenderMethod(RenderQuantity));
        return panel;
    }

    private void RenderQuantity(HtmlTextWriter writer, Control container)
    {
        // The first child is the bound literal that opens the select tag.
        container.Controls[0].RenderControl(writer);
        writer.Write(able);
        this.WriteUTF8ResourceString(writer, 0, 725, true);
    }

    private Panel BuildDisabledQuantityPanel()
    {
        Panel panel = new Panel();
        panel.TemplateControl = this;
        panel.ApplyStyleSheetSkin(this.Page);
        panel.ID = "p_num1";
        // The panel starts hidden, and only a later Visible change would render this fixed
        // disabled select.
        panel.Visible = false;
        ((IParserAccessor)panel).AddParsedSubObject(new LiteralControl("\r\n                                   <select  style=\"height:16px;\" disabled >\r\n                                 <option value=\"1\">1</option>\r\n                                </select>"));
        return panel;
    }

    private Panel BuildPanel(string id, Control content)
    {
        Panel panel = new Panel();
        panel.TemplateControl = this;
        panel.ApplyStyleSheetSkin(this.Page);
        panel.ID = id;
        ((IParserAccessor)panel).AddParsedSubObject(content);
        return panel;
    }

    private DataBoundLiteralControl BuildBoundLiteral(string field, params string[] staticParts)
    {
        // There is one bound slot, placed after the first static part; with a single static part,
        // such as the name panels, the value simply follows it.
        DataBoundLiteralControl literal = new DataBoundLiteralControl(staticParts.Length, 1);
        for (int i = 0; i < staticParts.Length; i++)
        {
            literal.SetStaticString(i, staticParts[i]);
        }
        // The closure captures field, and Eval reads the item currently being bound, so this only
        // works during the repeater's DataBind.
        literal.DataBinding += delegate(object sender, EventArgs e)
        {
            ((DataBoundLiteralControl)sender).SetDataBoundString(0, EvalString(field));
        };
        return literal;
    }

    private caifj BuildDetail()
    {
        caifj detail = new caifj();
        // The control is created in code, so it is initialized here to attach it to the page.
        detail.InitializeAsUserControl(this.Page);
        detail.ID = "Caifj1";
        detail.DataBinding += new EventHandler(BindDetail);
        return detail;
    }

    /// <summary>
    /// Store_id, Date and Time must be assigned on this control before the first-load DataBind,
    /// because each row's detail copies them here.
    /// </summary>
    private void BindDetail(object sender, EventArgs e)
    {
        caifj detail = (caifj)sender;
        detail.Date = Date;
        detail.Time = Time;
        detail.Store_id = Store_id;
        detail.Vegptz_id = EvalString("vegptz_id");
        // The detail is hidden in every row whenever the parent Panel is disabled.
        detail.Visible = IsDetailVisible(this.Eval("vegptz_id"));
        detail.vegpfj_id = EvalString("vegfj_id");
    }

    private string EvalString(string field)
    {
        // A null value becomes an empty string, and numbers are formatted using the current
        // culture.
        return Convert.ToString(this.Eval(field), CultureInfo.CurrentCulture);
    }
}
