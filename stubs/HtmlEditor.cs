// Stand-in for the MSDN.Html.Editor HTML editor control (HtmlEditorControl), which is not served here. It holds
// the body HTML in a multi-line TextBox the user can edit, and gives it back wrapped as a whole HTML page.
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace MSDN.Html.Editor
{
    public enum DisplayScrollBarOption
    {
        Yes,
        No,
        Auto
    }

    public class HtmlEditorControl : UserControl
    {
        private readonly TextBox body = new TextBox();
        private DisplayScrollBarOption scrollBars = DisplayScrollBarOption.Auto;

        public HtmlEditorControl()
        {
            body.Multiline = true;
            body.AcceptsReturn = true;
            body.Dock = DockStyle.Fill;
            body.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            Controls.Add(body);
        }

        // Sets the body to the given text, HTML-encoded.
        public string InnerText
        {
            set { body.Text = WebUtility.HtmlEncode(value ?? ""); }
        }

        // Sets the body HTML. HTML, HEAD and BODY tags around it are dropped, as a browser does for a body's content.
        public string InnerHtml
        {
            set { body.Text = Regex.Replace(value ?? "", @"</?(html|head|body)\b[^>]*>", "", RegexOptions.IgnoreCase).Trim(); }
        }

        public DisplayScrollBarOption ScrollBars
        {
            get { return scrollBars; }
            set
            {
                scrollBars = value;
                body.ScrollBars = value == DisplayScrollBarOption.No ? System.Windows.Forms.ScrollBars.None : System.Windows.Forms.ScrollBars.Vertical;
            }
        }

        // The current HTML as a whole page.
        public string HtmlContentsView()
        {
            return "<HTML><HEAD></HEAD><BODY contentEditable=true scroll=yes>" + body.Text + "</BODY></HTML>";
        }
    }
}
