/*
 * Email settings panel, watch-folder file filter and a popup button share one form. When the
 * checkbox column of dataGridView166 changes, the handler counts the checked rows. If exactly one
 * row is checked, it loads that row's EmailTbl record into the email controls, substituting
 * defaults for values that don't parse. Any other count resets the same controls to blank text and
 * those defaults. A filter text box keeps the shared fileFilter field in step with its text,
 * stripped of line breaks.
 */
using System;
using MSDN.Html.Editor;
using System.Threading;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Data.OleDb;
using System.Linq;
using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.ServiceProcess;
using System.Net.Mail;
using System.Net.Mime;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.ComponentModel;
using System.Resources;
using RestSharp;
using JaldaRo;

namespace ZalreRel
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs two passes over the grid: the first counts checked rows, and the second reloads the
        /// email controls only when that count is exactly one. Every failure is swallowed, so bad
        /// cells or a failed query leave the controls as they were rather than raising an error.
        /// </summary>
        private void dataGridView166_CellValueChanged_1(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Edits to any column other than the checkbox column are ignored, so typing in
                // other cells never reloads or clears the form.
                if (e.ColumnIndex == 0)
                {
                    int anction = 0;
                    for (int k = 0; k < dataGridView166.Rows.Count; k++)
                    {
                        try
                        {
                            // An empty checkbox cell has a null Value, so ToString throws and the
                            // catch counts that row as unchecked.
                            if (Convert.ToBoolean(dataGridView166.Rows[k].Cells[0].Value.ToString()) == true)
                            {
                                anction = anction + 1;
                            }
                        }
                        catch
                        {
                        }
                    }

                    // With one checked row the second loop can only stop at that row, so the
                    // loaded record is unambiguous.
                    if (anction == 1)
                    {
                        for (int k = 0; k < dataGridView166.Rows.Count; k++)
                        {
                            try
                            {
                                if (Convert.ToBoolean(dataGridView166.Rows[k].Cells[0].Value.ToString()) == true)
                                {
                                    try
                                    {
                                        // The ID column is found by name rather than position, so
                                        // reordering columns does not break the lookup. A
                                        // non-numeric ID throws here and skips the load.
                                        long emailId = Convert.ToInt64(dataGridView166.Rows[k].Cells[dataGridView166.Columns["ID"].Index].Value.ToString());

                                        DataTable dt = new DataTable();
                                        // Because emailId is parsed to a long first, the query
                                        // text contains only digits for the ID.
                                        dt = SqliteDatabaseOperation.Select("Select * from EmailTbl where ID = " + emailId.ToString() + "");

                                        if (dt != null)
                                        {
                                            if (dt.Rows.Count > 0)
                                            {


                                                emailtempid.Text = dt.Rows[0]["ID"].ToString();


                                                fromemailtxt.Text = dt.Rows[0]["FromEmail"].ToString();
                                                emailpasswordtxt.Text = dt.Rows[0]["PasswordValue"].ToString();
                                                authemailtxt.Text = dt.Rows[0]["AuthEmail"].ToString();
                                                sendemailtxt.Text = dt.Rows[0]["ToEmail"].ToString();
                                                emailcctxt.Text = dt.Rows[0]["CC"].ToString();
                                                emailbcctxt.Text = dt.Rows[0]["BCC"].ToString();
                                                emaildisplaytxt.Text = dt.Rows[0]["DisplayName"].ToString();
                                                hosttxt.Text = dt.Rows[0]["HostValue"].ToString();
                                                try
                                                {
                                                    // Round-tripping through Convert.ToInt32 normalises
                                                    // the stored port, so " 465 " becomes "465". A blank
                                                    // or non-numeric value such as "abc" falls back to
                                                    // 587.
                                                    emailporttxt.Text = Convert.ToInt32(dt.Rows[0]["PortValue"].ToString()).ToString();
                                                }
                                                catch
                                                {
                                                    emailporttxt.Text = "587";
                                                }
                                                try
                                                {
                                                    emailtimeouttxt.Text = Convert.ToInt32(dt.Rows[0]["Timeout"].ToString()).ToString();
                                                }
                                                catch
                                                {
                                                    emailtimeouttxt.Text = "120";
                                                }
                                                try
                                                {
                                                    // Convert.ToBoolean accepts only "True" or "False"
                                                    // text, ignoring case and surrounding spaces.
                                                    // Anything else, including an empty column, takes
                                                    // the default in the catch.
                                                    enablesslchk.Checked = Convert.ToBoolean(dt.Rows[0]["IsSSL"].ToString());
                                                }
                                                catch
                                                {
                                                    enablesslchk.Checked = true;
                                                }
                                                try
                                                {
                                                    emailishtmlchk.Checked = Convert.ToBoolean(dt.Rows[0]["IsHtml"].ToString());
                                                }
                                                catch
                                                {
                                                    emailishtmlchk.Checked = true;
                                                }
                                                try
                                                {
                                                    sendtextonemailchk.Checked = Convert.ToBoolean(dt.Rows[0]["SendPdfText"].ToString());
                                                }
                                                catch
                                                {
                                                    sendtextonemailchk.Checked = false;
                                                }
                                                try
                                                {
                                                    emailactive.Checked = Convert.ToBoolean(dt.Rows[0]["IsActive"].ToString());
                                                }
                                                catch
                                                {
                                                    emailactive.Checked = true;
                                                }
                                                
                                                emailsubjecttxt.Text = dt.Rows[0]["SubjectValue"].ToString();

                                                // The stored body is wrapped in a full HTML document
                                                // whose BODY is contentEditable, so the editor stays
                                                // editable after the body is replaced.
                                                emailbodytxt.InnerHtml = "<HTML><HEAD></HEAD> <BODY contentEditable=true scroll=yes> " + dt.Rows[0]["BodyValue"].ToString() + "</BODY></HTML>";

                                            }
                                        }
                                    }
                                    catch
                                    {
                                    }

                                    // The loop stops after the checked row even if its load
                                    // failed, so later rows are never examined.
                                    break;
                                }
                            }
                            catch
                            {
                            }


                        }
                    }
                    else
                    {
                        // This branch covers zero checked rows and more than one checked row. The
                        // defaults here match the fallbacks used when loading a record: port 587,
                        // timeout 120, SSL, HTML and active on, PDF text off.
                        emailtempid.Text = "";

                        fromemailtxt.Text = "";
                        emailpasswordtxt.Text = "";
                        authemailtxt.Text = "";
                        sendemailtxt.Text = "";
                        emailcctxt.Text = "";
                        emailbcctxt.Text = "";
                        emaildisplaytxt.Text = "";
                        hosttxt.Text = "";
                        emailporttxt.Text = "587";
                        emailtimeouttxt.Text = "120";
                        enablesslchk.Checked = true;
                        emailishtmlchk.Checked = true;
                        sendtextonemailchk.Checked = false;
                        emailactive.Checked = true;
                        emailsubjecttxt.Text = "";
                        // InnerText is cleared here instead of rebuilding the editable HTML
                        // wrapper used when loading.
                        emailbodytxt.InnerText = "";

                    }
                }
            }
            catch
            {
            }
        }
        private void button36_Click(object sender, EventArgs e)
        {
            // The popup is shown modelessly, so the form stays usable and each click opens another
            // PopUp instance.
            PopUp p = new PopUp("qr");
            p.Show();
        }
        private void watchfolderfilefiltertxt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The Environment.NewLine replace runs first, so on Windows "*.pdf\r\n" becomes
                // "*.pdf". The second replace removes lone "\n" characters, while a lone "\r"
                // would remain.
                fileFilter = watchfolderfilefiltertxt.Text.ToString().Replace(Environment.NewLine, "").Replace("\n", "");
            }
            catch
            {
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check is needed because components is null when the designer created no
            // container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
