// Stand-in for the third-party AspNetControlPager.ClickPagerJavascript control, which no registry
// serves: renders page links around PageIndex that call the page's script function.
using System.Text;
using System.Web.UI;

namespace AspNetControlPager
{
    public class ClickPagerJavascript : Control
    {
        public int PageIndex { get; set; }
        public int PageSize { get; set; }
        public int TotalPageCount { get; set; }
        public int PageZone { get; set; }
        public string UrlParam { get; set; }
        public string CustomFunctionName { get; set; }
        public bool IsShowNextAndPrevious { get; set; }
        public bool IsShowEllipsis { get; set; }
        public string PreviousText { get; set; }
        public string NextText { get; set; }
        public string CssClass { get; set; }

        private string Link(int index, string text)
        {
            return "<a href=\"javascript:" + CustomFunctionName + "(" + index + (string.IsNullOrEmpty(UrlParam) ? "" : ",'" + UrlParam + "'")
                + ")\">" + text + "</a> ";
        }

        protected override void Render(HtmlTextWriter writer)
        {
            int zone = PageZone > 0 ? PageZone : 10;
            int first = PageIndex - PageIndex % zone;
            int last = System.Math.Min(first + zone, TotalPageCount);
            StringBuilder sb = new StringBuilder("<div class=\"" + CssClass + "\">");
            if (IsShowNextAndPrevious && PageIndex > 0) sb.Append(Link(PageIndex, PreviousText));
            if (IsShowEllipsis && first > 0) sb.Append(Link(first, "..."));
            for (int i = first; i < last; i++)
            {
                sb.Append(i == PageIndex ? "<span>" + (i + 1) + "</span> " : Link(i + 1, (i + 1).ToString()));
            }
            if (IsShowEllipsis && last < TotalPageCount) sb.Append(Link(last + 1, "..."));
            if (IsShowNextAndPrevious && PageIndex < TotalPageCount - 1) sb.Append(Link(PageIndex + 2, NextText));
            writer.Write(sb.Append("</div>").ToString());
        }
    }
}
