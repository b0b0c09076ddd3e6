// Stand-in for the FredCK.FCKeditorV2 rich-text editor control, which no registry serves: a
// plain textarea whose posted text is the control's Value, with the members the pages set.
using System.Collections.Specialized;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace FredCK.FCKeditorV2
{
    [ValidationProperty("Value")]
    public class FCKeditor : Control, IPostBackDataHandler
    {
        public string Value
        {
            get { return (string)ViewState["Value"] ?? ""; }
            set { ViewState["Value"] = value; }
        }

        public string DefaultLanguage { get; set; }
        public string BasePath { get; set; }
        public Unit Width { get; set; }
        public Unit Height { get; set; }

        protected override void OnInit(System.EventArgs e)
        {
            base.OnInit(e);
            Page.RegisterRequiresPostBack(this);
        }

        /// <summary>
        /// Writes a bare textarea and never uses BasePath or DefaultLanguage, whereas the real
        /// FCKeditor control renders its scripted rich-text editor loaded from BasePath.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            writer.Write("<textarea name=\"" + UniqueID + "\" id=\"" + ClientID + "\" style=\"width:" + Width
                + ";height:" + Height + "\">" + HttpUtility.HtmlEncode(Value) + "</textarea>");
        }

        public bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            string posted = postCollection[postDataKey];
            if (posted == null || posted == Value)
            {
                return false;
            }
            Value = posted;
            return true;
        }

        public void RaisePostDataChangedEvent()
        {
        }
    }
}
