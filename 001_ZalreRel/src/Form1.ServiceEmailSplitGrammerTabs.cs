/*
 * Drives the Files/Windows Service, Email, Split Grammer and WhatsApp Cloud tabs of the main form,
 * using a few shared helpers. Each editor tab follows the same cycle. Ticking exactly one grid row
 * loads that record into the editor through a CellValueChanged handler and a Show method. Add or
 * Edit sets the tab's context field to "add" or "edit" and enables the fields. Save validates,
 * calls the matching Insert or Update on SqliteDatabaseOperation, and on success clears the
 * context, resets and disables the editor and reloads the grid. Delete removes every checked row,
 * search swaps the grid's DataSource for a filtered query, and the cloud tab pages through the
 * remote template list, caching each template's JSON in templateJson for its help box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.ServiceProcess;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using JaldaRo;
using Newtonsoft.Json.Linq;
using RestSharp;

namespace ZalreRel
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Start of the Graph-style API that Fetch Template reads; the Version box and the business
        /// id follow it.
        /// </summary>
        public static string graphApiUrl = "https://graph.facebook.com/";

        // Each fetched template's JSON by name, shown in wctemphelp when the template is picked.
        private Dictionary<string, string> templateJson = new Dictionary<string, string>();

        #region shared
        /// <summary>
        /// The ID of the one checked row, or null when no row or several rows are checked, so an
        /// edit never targets an unclear row.
        /// </summary>
        private string CheckedRowId(DataGridView grid)
        {
            // Holds the ID of the last checked row seen; count alone decides whether it is
            // returned.
            string id = null;
            int count = 0;
            for (int i = 0; i < grid.Rows.Count; i++)
            {
                // A row whose check cell is null or not a boolean string, such as the new-row
                // placeholder, throws here and is skipped as unchecked.
                try
                {
                    // Cell 0 is taken as the check box column and is parsed from its text, so
                    // "True" and "true" both count as checked.
                    if (Convert.ToBoolean(grid.Rows[i].Cells[0].Value.ToString()))
                    {
                        count++;
                        id = grid.Rows[i].Cells[grid.Columns["ID"].Index].Value.ToString();
                    }
                }
                catch
                {
                }
            }
            // Example: with rows 3 and 7 checked, count is 2 and null is returned even though id
            // holds row 7's ID, so the editors fall back to their defaults.
            return count == 1 ? id : null;
        }

        /// <summary>
        /// Deletes every checked row of the grid from its table after the user confirms.
        /// </summary>
        private void DeleteCheckedRows(DataGridView grid, string table)
        {
            // Nothing is deleted unless Yes is chosen; the callers reload their grid either way.
            if (MessageBox.Show("Are you sure for remove??", "Inform", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Rows are only read here, never removed from the grid, so indexes stay stable;
                // the grid changes only when the caller reloads it.
                for (int i = 0; i < grid.Rows.Count; i++)
                {
                    try
                    {
                        if (Convert.ToBoolean(grid.Rows[i].Cells[0].Value.ToString()))
                        {
                            // The table name comes from the caller's literal and the row ID is
                            // bound as @Key; a failure on one row is swallowed and the loop goes
                            // on to the next.
                            SqliteDatabaseOperation.Select1("Delete from " + table + " where ID = @Key", grid.Rows[i].Cells[grid.Columns["ID"].Index].Value.ToString(), "");
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Same rules as the other browse buttons: a picked folder is stored ending in one
        /// backslash, and a cancelled dialog leaves the box as it was.
        /// </summary>
        private void BrowseFolder(TextBox box)
        {
            try
            {
                FolderBrowserDialog browse = new FolderBrowserDialog();
                // The dialog result is not checked; a cancelled fresh dialog leaves SelectedPath
                // empty, so the guard below keeps the box unchanged.
                browse.ShowDialog();
                if (browse.SelectedPath != null && browse.SelectedPath.Trim() != "")
                {
                    // Example: "C:\Data" is stored as "C:\Data\" while "C:\" stays as it is, so
                    // later code can append file names directly.
                    box.Text = browse.SelectedPath.EndsWith("\\") ? browse.SelectedPath : browse.SelectedPath + "\\";
                }
            }
            catch (Exception ss)
            {
                MessageBox.Show(ss.Message);
            }
        }

        /// <summary>
        /// Opens the folder in Explorer when it exists, as button6 does for the PDF folder.
        /// </summary>
        private void OpenFolder(TextBox box)
        {
            try
            {
                if (Directory.Exists(box.Text.ToString()))
                {
                    // On Windows the separator is already '\', so the Replace leaves the path
                    // unchanged there.
                    System.Diagnostics.Process.Start("explorer.exe", box.Text.ToString().Replace('\\', Path.DirectorySeparatorChar));
                }
                else
                {
                    MessageBox.Show("Folder path not exist");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The Grammer tab's name rules: no '#', wrapped in angle brackets, and on add not already
        /// a default tag or a grammer name. Shows the reason and returns false when a rule fails.
        /// </summary>
        private bool TagNameOk(string name, bool isNew)
        {
            // Rules are tested in order and only the first failing one is reported.
            string s1 = name.Trim();
            string error = null;
            // A whitespace-only name also fails here, because of the Trim above.
            if (s1 == "")
            {
                error = "Please enter name.";
            }
            else if (isNew && CheckTag(s1))
            {
                // Reached only on add; an edit keeps its current name without being rejected as a
                // duplicate of itself.
                error = "Name already exist in split grammer or default tags or in this";
            }
            else if (s1.Contains("#"))
            {
                error = "# char not allow ";
            }
            else if (s1[0].ToString() != "<")
            {
                // Example: "<Amount>" passes every rule, "Amount>" fails here, and "<Amount" or a
                // lone "<" fails at the next check.
                error = "Name always start with < ";
            }
            else if (s1[s1.Length - 1].ToString() != ">")
            {
                error = "Name always end with > ";
            }
            if (error != null)
            {
                MessageBox.Show(error);
            }
            return error == null;
        }

        private static void SelectItem(ComboBox box, string value)
        {
            // Cleared first so an unmatched value leaves nothing selected; callers test
            // SelectedIndex < 0 afterwards to apply a fallback.
            box.SelectedIndex = -1;
            for (int k = 0; k < box.Items.Count; k++)
            {
                // Matching is trimmed and case-insensitive and the first match wins, so " Image "
                // selects an item shown as "image".
                if (box.GetItemText(box.Items[k]).Trim().ToLower() == value.Trim().ToLower())
                {
                    box.SelectedIndex = k;
                    break;
                }
            }
        }

        private void ShowGrammerResult(GrammerPojo resultdata)
        {
            // A null result and a result with Status false both end in the plain FAIL box.
            if (resultdata != null && resultdata.Status)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder("Status :- SUCCESS" + Environment.NewLine + Environment.NewLine);
                if (resultdata.dynamicGrammerPojos != null)
                {
                    foreach (DynamicGrammerPojo d in resultdata.dynamicGrammerPojos)
                    {
                        // Each name and value pair is followed by a blank line in the popup text.
                        sb.Append(d.name + " :- " + d.value + Environment.NewLine + Environment.NewLine);
                    }
                }
                new PopUp(sb.ToString()).ShowDialog();
            }
            else
            {
                MessageBox.Show("FAIL");
            }
        }
        #endregion

        #region Show Tag
        /// <summary>
        /// These buttons open a non-modal PopUp with the listed key; several tabs share the "tag"
        /// key and only the email tab passes "email".
        /// </summary>
        private void toolStripButton17_Click(object sender, EventArgs e) { new PopUp("tag").Show(); }
        private void toolStripButton18_Click(object sender, EventArgs e) { new PopUp("tag").Show(); }
        private void toolStripButton19_Click(object sender, EventArgs e) { new PopUp("tag").Show(); }
        private void toolStripButton28_Click(object sender, EventArgs e) { new PopUp("email").Show(); }
        private void toolStripButton29_Click(object sender, EventArgs e) { new PopUp("tag").Show(); }
        #endregion

        #region Files, Windows Service
        /// <summary>
        /// Each folder box has an open and a browse button, both routed to the shared helpers.
        /// </summary>
        private void button24_Click(object sender, EventArgs e) { OpenFolder(TextFilePathtxt); }
        private void button25_Click(object sender, EventArgs e) { BrowseFolder(TextFilePathtxt); }
        private void button26_Click(object sender, EventArgs e) { OpenFolder(watchFolderPath); }
        private void button27_Click(object sender, EventArgs e) { BrowseFolder(watchFolderPath); }

        /// <summary>
        /// Runs an action on the service named on this tab (label145 without its spaces, as
        /// Form1_Load reads it), then shows its status and enables Start or Stop to match.
        /// </summary>
        private void ServiceAction(Action<ServiceController> action)
        {
            try
            {
                // The name is the label text with spaces removed, so "Abc Service" becomes
                // "AbcService"; the controller is disposed after every action.
                using (ServiceController ss = new ServiceController(label145.Text.Replace(" ", "")))
                {
                    // The action runs first; if it throws, for example when starting a running
                    // service, the catch shows the message and the status label is not updated.
                    action(ss);
                    // Refresh is needed because a ServiceController keeps the status it read
                    // earlier until refreshed.
                    ss.Refresh();
                    switch (ss.Status)
                    {
                        case ServiceControllerStatus.Running: label146.Text = " Running"; break;
                        case ServiceControllerStatus.Stopped: label146.Text = " Stopped"; break;
                        case ServiceControllerStatus.Paused: label146.Text = " Paused"; break;
                        case ServiceControllerStatus.StopPending: label146.Text = " Stopping"; break;
                        case ServiceControllerStatus.StartPending: label146.Text = " Starting"; break;
                        // Continue-pending and pause-pending states fall through to this generic
                        // text.
                        default: label146.Text = " Status Changing"; break;
                    }
                    // Start is enabled only when stopped and Stop only when running, so in paused
                    // or pending states both stay disabled until the status is checked again.
                    button28.Enabled = ss.Status == ServiceControllerStatus.Stopped;
                    button29.Enabled = ss.Status == ServiceControllerStatus.Running;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void button28_Click(object sender, EventArgs e)
        {
            // WaitForStatus throws a timeout exception after 30 seconds, which the shared catch
            // shows while the buttons keep their previous state.
            ServiceAction(ss => { ss.Start(); ss.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(30)); });
        }

        private void button29_Click(object sender, EventArgs e)
        {
            ServiceAction(ss => { ss.Stop(); ss.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(30)); });
        }

        private void button30_Click(object sender, EventArgs e)
        {
            // The empty action only refreshes the status label and the Start and Stop buttons.
            ServiceAction(ss => { });
        }

        private void checkBox6_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void checkBox6_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region Email
        private void EmailFields(bool enabled)
        {
            // Every editable email control is listed here; a new field stays locked or unlocked
            // with the others only if it is added to this array.
            foreach (Control c in new Control[] { fromemailtxt, emailpasswordtxt, authemailtxt, sendemailtxt, emailcctxt, emailbcctxt, emaildisplaytxt, hosttxt, emailporttxt, emailtimeouttxt, enablesslchk, emailishtmlchk, sendtextonemailchk, emailactive, emailsubjecttxt, emailbodytxt })
            {
                c.Enabled = enabled;
            }
        }

        /// <summary>
        /// Unticks every row, which puts the editor back to its defaults through
        /// dataGridView166_CellValueChanged_1.
        /// </summary>
        private void EmailClear()
        {
            for (int i = 0; i < dataGridView166.Rows.Count; i++)
            {
                // Unticking every row means no single row is checked any more, which is what the
                // change handler treats as the defaults case.
                dataGridView166.Rows[i].Cells[0].Value = false;
            }
            // The handler is invoked directly with column 0 and row -1, so the reset runs once
            // after all rows are unticked, whatever events the loop raised.
            dataGridView166_CellValueChanged_1(dataGridView166, new DataGridViewCellEventArgs(0, -1));
        }

        private void toolStripButton24_Click(object sender, EventArgs e)
        {
            // context6 tells the Save button to insert rather than update.
            context6 = "add";
            EmailClear();
            EmailFields(true);
        }

        private void toolStripButton26_Click(object sender, EventArgs e)
        {
            // Edit needs an ID already shown in emailtempid; without one the fields stay disabled
            // and the context is unchanged.
            if (emailtempid.Text.ToString().Trim() != "")
            {
                context6 = "edit";
                EmailFields(true);
            }
            else
            {
                MessageBox.Show("Please select email for edit.");
            }
        }

        private void toolStripButton25_Click(object sender, EventArgs e)
        {
            try
            {
                // Saving goes ahead only for "add", or for "edit" with an ID; an empty context,
                // before any Add or Edit or after a successful save, stops here.
                if (context6 != "add" && (context6 != "edit" || emailtempid.Text.ToString().Trim() == ""))
                {
                    MessageBox.Show("update id not found.");
                    return;
                }
                if (fromemailtxt.Text.ToString().Trim() == "")
                {
                    MessageBox.Show("Please enter from email");
                    return;
                }
                // The editor's page wrapper is stripped the same way the Test button does.
                string body = new Regex(@"\<HTML\>|\<\/HTML\>|\<HEAD\>|\<\/HEAD>|\<BODY contentEditable=true scroll=yes\>|<\/BODY>").Replace(emailbodytxt.HtmlContentsView(), string.Empty);
                int port, timeout;
                // An empty or non-numeric port is stored as "587"; int.TryParse allows surrounding
                // spaces, so " 25" is stored as "25".
                string p = int.TryParse(emailporttxt.Text, out port) ? port.ToString() : "587";
                // The timeout falls back to "120" in the same way when the box is not a whole
                // number.
                string t = int.TryParse(emailtimeouttxt.Text, out timeout) ? timeout.ToString() : "120";
                // Check boxes are stored as lowercase "true"/"false" text, which is the form the
                // row-loading code compares against.
                int k = context6 == "add"
                    ? SqliteDatabaseOperation.InsertEmailTbl(fromemailtxt.Text, emailpasswordtxt.Text, authemailtxt.Text, sendemailtxt.Text, emailcctxt.Text, emailbcctxt.Text, emaildisplaytxt.Text, hosttxt.Text, p, t, enablesslchk.Checked.ToString().ToLower(), emailishtmlchk.Checked.ToString().ToLower(), sendtextonemailchk.Checked.ToString().ToLower(), emailactive.Checked.ToString().ToLower(), emailsubjecttxt.Text, body)
                    : SqliteDatabaseOperation.UpdateEmailTbl(fromemailtxt.Text, emailpasswordtxt.Text, authemailtxt.Text, sendemailtxt.Text, emailcctxt.Text, emailbcctxt.Text, emaildisplaytxt.Text, hosttxt.Text, p, t, enablesslchk.Checked.ToString().ToLower(), emailishtmlchk.Checked.ToString().ToLower(), sendtextonemailchk.Checked.ToString().ToLower(), emailactive.Checked.ToString().ToLower(), emailsubjecttxt.Text, body, emailtempid.Text);
                // k is the count returned by the insert or update; zero or less counts as failure,
                // and then the editor stays open with its context kept for another try.
                if (k > 0)
                {
                    // The message is chosen before context6 is cleared, so it still reflects
                    // whether this was an insert or an update.
                    MessageBox.Show(context6 == "add" ? "Insert successfully" : "Update successfully");
                    context6 = "";
                    loadData5();
                    EmailClear();
                    EmailFields(false);
                }
                else
                {
                    MessageBox.Show(context6 == "add" ? "Insert fail" : "Update fail");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.GetType() + "\n" + ex.Message);
            }
        }

        private void toolStripButton27_Click(object sender, EventArgs e)
        {
            // The grid is reloaded even when the user declined the delete.
            DeleteCheckedRows(dataGridView166, "EmailTbl");
            loadData5();
        }

        private void button34_Click(object sender, EventArgs e)
        {
            // Clearing the box and reloading shows every email record again.
            emailsearch.Text = "";
            loadData5();
        }

        private void button35_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty search box does nothing and the grid keeps its current rows.
                if (emailsearch.Text.ToString().Trim() != "")
                {
                    // One @Key value feeds every clause: an exact ID match, an exact IsActive
                    // match such as "true", and trimmed, lowercased substring matches over the
                    // text columns, so "sales" finds any record whose sender, recipient, host or
                    // subject contains it.
                    dataGridView166.DataSource = SqliteDatabaseOperation.Select("select * from EmailTbl where ID = @Key or trim(lower(IsActive)) = trim(lower(@Key)) or trim(lower(FromEmail)) like '%' || trim(lower(@Key)) || '%' or trim(lower(AuthEmail)) like '%' || trim(lower(@Key)) || '%' or trim(lower(ToEmail)) like '%' || trim(lower(@Key)) || '%' or trim(lower(DisplayName)) like '%' || trim(lower(@Key)) || '%' or trim(lower(HostValue)) like '%' || trim(lower(@Key)) || '%' or trim(lower(SubjectValue)) like '%' || trim(lower(@Key)) || '%'", emailsearch.Text.ToString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.GetType() + "\n" + ex.Message);
            }
        }
        #endregion

        #region Split Grammer
        private void SplitFields(bool enabled)
        {
            // Every split grammer editor control is listed here, so a new field must be added to
            // this array to follow the enable and disable state.
            foreach (Control c in new Control[] { sgreplacename, sgsubend, sgsusbstart, sgappendfirst, sgappendlast, sgsplit, sgjoin, sgindex, sgismob, sgemail, sgbefore, sgactive, sgstartmethod, sgstartvalue, sgendmethod, sgendvalue })
            {
                c.Enabled = enabled;
            }
        }

        /// <summary>
        /// Fills the editor from a SplitGrammerTbl row, or with the defaults Form1_Load sets when
        /// row is null.
        /// </summary>
        private void SplitShow(DataRow row)
        {
            // With a null row, v gives "" for every column and b gives false, which forms the
            // default editor state.
            Func<string, string> v = c => row == null ? "" : row[c].ToString();
            // Only the stored text "true", ignoring case and surrounding spaces, ticks a box; any
            // other value leaves it unticked.
            Func<string, bool> b = c => row != null && v(c).Trim().ToLower() == "true";
            sgtempid.Text = v("ID");
            // The index defaults to "0" rather than an empty box when there is no row.
            sgindex.Text = row == null ? "0" : v("IndexValue");
            sgsplit.Text = v("Split");
            sgjoin.Text = v("JoinOther");
            sgismob.Checked = b("IsMob");
            sgemail.Checked = b("IsEmail");
            sgbefore.Checked = b("IsBeforeDirection");
            sgactive.Checked = b("IsActive");
            sgstartvalue.Text = v("StartValue");
            sgendvalue.Text = v("EndValue");
            sgreplacename.Text = v("Name");
            sgsusbstart.Text = v("SubStringStart");
            sgsubend.Text = v("SubStringEnd");
            sgappendfirst.Text = v("AppendFirst");
            sgappendlast.Text = v("AppendLast");
            SelectItem(sgstartmethod, v("StartMethod"));
            SelectItem(sgendmethod, v("EndMethod"));
            // A stored method missing from the list, or a null row, selects the first item; this
            // assumes each method combo has at least one item, since index 0 on an empty list
            // throws.
            if (sgstartmethod.SelectedIndex < 0) sgstartmethod.SelectedIndex = 0;
            if (sgendmethod.SelectedIndex < 0) sgendmethod.SelectedIndex = 0;
        }

        private void dataGridView4_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Only changes in the check box column reload the editor; edits to other cells are
                // ignored.
                if (e.ColumnIndex == 0)
                {
                    string id = CheckedRowId(dataGridView4);
                    // No query runs when zero or several rows are checked, so the editor shows
                    // defaults instead of an unclear record.
                    DataTable t = id == null ? null : SqliteDatabaseOperation.Select("Select * from SplitGrammerTbl where ID = @Key", id);
                    SplitShow(t != null && t.Rows.Count > 0 ? t.Rows[0] : null);
                }
            }
            catch
            {
            }
        }

        private void toolStripButton13_Click(object sender, EventArgs e)
        {
            context4 = "add";
            // Add starts from the defaults, but a new record is marked active unlike the null-row
            // default.
            SplitShow(null);
            sgactive.Checked = true;
            SplitFields(true);
        }

        private void toolStripButton15_Click(object sender, EventArgs e)
        {
            if (sgtempid.Text.ToString().Trim() != "")
            {
                context4 = "edit";
                SplitFields(true);
            }
            else
            {
                MessageBox.Show("Please select split grammer for edit.");
            }
        }

        private void toolStripButton14_Click(object sender, EventArgs e)
        {
            try
            {
                // The same context gate as the email Save: only "add", or "edit" with a loaded ID,
                // may proceed.
                if (context4 != "add" && (context4 != "edit" || sgtempid.Text.ToString().Trim() == ""))
                {
                    MessageBox.Show("update id not found.");
                    return;
                }
                // Only on add is the name checked against existing tags; on edit the other name
                // rules still apply.
                if (!TagNameOk(sgreplacename.Text.ToString(), context4 == "add"))
                {
                    return;
                }
                int index;
                // A non-numeric index is stored as "0".
                string i = int.TryParse(sgindex.Text, out index) ? index.ToString() : "0";
                // The start and end methods are stored as the selected item's text, or "" when
                // nothing is selected.
                string start = sgstartmethod.SelectedItem == null ? "" : sgstartmethod.SelectedItem.ToString();
                string end = sgendmethod.SelectedItem == null ? "" : sgendmethod.SelectedItem.ToString();
                // The argument order differs between the two calls: the update passes sgtempid
                // before the email flag, so new columns must be added at matching positions in
                // both.
                int k = context4 == "add"
                    ? SqliteDatabaseOperation.InsertSplitGrammerTbl(sgactive.Checked.ToString().ToLower(), sgismob.Checked.ToString().ToLower(), sgreplacename.Text.Trim(), i, sgbefore.Checked.ToString().ToLower(), start, sgstartvalue.Text, end, sgendvalue.Text, sgsplit.Text, sgsusbstart.Text, sgsubend.Text, sgappendfirst.Text, sgappendlast.Text, sgjoin.Text, sgemail.Checked.ToString().ToLower())
                    : SqliteDatabaseOperation.UpdateSplitGrammerTbl(sgactive.Checked.ToString().ToLower(), sgismob.Checked.ToString().ToLower(), sgreplacename.Text.Trim(), i, sgbefore.Checked.ToString().ToLower(), start, sgstartvalue.Text, end, sgendvalue.Text, sgsplit.Text, sgsusbstart.Text, sgsubend.Text, sgappendfirst.Text, sgappendlast.Text, sgjoin.Text, sgtempid.Text, sgemail.Checked.ToString().ToLower());
                if (k > 0)
                {
                    MessageBox.Show(context4 == "add" ? "Insert successfully" : "Update successfully");
                    context4 = "";
                    // On success the editor resets to defaults and locks before the grid reloads.
                    SplitShow(null);
                    SplitFields(false);
                    loadData3();
                    // FillWhatsappOurTag runs after every change to SplitGrammerTbl, both here and
                    // after a delete.
                    FillWhatsappOurTag();
                }
                else
                {
                    MessageBox.Show(context4 == "add" ? "Insert fail" : "Update fail");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.GetType() + "\n" + ex.Message);
            }
        }

        private void toolStripButton16_Click(object sender, EventArgs e)
        {
            DeleteCheckedRows(dataGridView4, "SplitGrammerTbl");
            loadData3();
            // Reloaded after the delete as well, so the lists match the table even when the user
            // chose No.
            FillWhatsappOurTag();
        }

        /// <summary>
        /// Loads a sample PDF's text into sgfilevalue, cleaned as on the Grammer tab; with Use
        /// OCR the pages are rendered to images and read by ConsoleApp5.exe.
        /// </summary>
        private void button23_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog fdlg = new OpenFileDialog();
                fdlg.Filter = "PDF|*.pdf";
                // A cancelled dialog or an empty file name leaves the path and text boxes
                // unchanged.
                if (fdlg.ShowDialog() != DialogResult.OK || fdlg.FileName == "")
                {
                    return;
                }
                sgfilepath.Text = fdlg.FileName;
                string fileText = "";
                if (!sgocr.Checked)
                {
                    // PdfReader numbers pages from 1, which the loop follows through NumberOfPages
                    // inclusive.
                    iTextSharp.text.pdf.PdfReader reader = new iTextSharp.text.pdf.PdfReader(fdlg.FileName);
                    for (int i = 1; i <= reader.NumberOfPages; i++)
                    {
                        // Pages are joined with no separator; the whitespace collapse below is the
                        // only cleanup between them.
                        fileText += iTextSharp.text.pdf.parser.PdfTextExtractor.GetTextFromPage(reader, i);
                    }
                    reader.Close();
                }
                else
                {
                    // Each page image is produced with the image folder and DPI boxes passed as
                    // their raw text, and the images are read in the order returned.
                    foreach (string image in new PdfToImageSetting().PdfToSeparateImage(fdlg.FileName, "", imagepathtxt.Text.ToString(), dpitxt.Text.ToString()))
                    {
                        JaldaRo.ExecuteCmd hc = new JaldaRo.ExecuteCmd();
                        // The working folder is the application folder, so ConsoleApp5.exe is
                        // found next to the program.
                        hc.dir = Application.StartupPath;
                        // The image path is quoted so paths with spaces reach the tool as one
                        // argument, and its output is appended to the text.
                        fileText += hc.ExecuteCommandSyncReturn("ConsoleApp5.exe \"" + image + "\"");
                    }
                }
                // Brackets, asterisks and angle brackets are blanked, so the sample text cannot
                // contain the angle-bracket form that grammer names use.
                fileText = fileText.Replace("]", " ").Replace("*", " ").Replace("<", " ").Replace(">", " ");
                // Any run of whitespace becomes one space, so "Total:\r\n   500 " becomes "Total:
                // 500".
                sgfilevalue.Text = Regex.Replace(fileText, @"\s+", " ").Trim();
            }
            catch (Exception ss)
            {
                MessageBox.Show(ss.Message);
            }
        }

        private void button22_Click(object sender, EventArgs e)
        {
            try
            {
                // The cleaned sample text goes to SplitRegex and the result is shown through the
                // shared popup, which reports FAIL for a null or failed result.
                ShowGrammerResult(new GrammerSetting().SplitRegex(sgfilevalue.Text.ToString()));
            }
            catch (Exception ss)
            {
                MessageBox.Show(ss.Message);
            }
        }
        #endregion

        #region WhatsApp Cloud
        private void CloudFields(bool enabled)
        {
            // Every cloud template editor control is listed here, so a new field must be added to
            // this array to follow the enable and disable state.
            foreach (Control c in new Control[] { wcphoneid, wcbid, wcversion, wctoken, wcdateformat, wctemplate, wccomponents, wctext, wctemplatetag, wcourtag, wcactive, wcpriority, wccode, wctimeout, wcimage, wcvideo, wcdoc })
            {
                c.Enabled = enabled;
            }
        }

        /// <summary>
        /// Fills the editor from a WhatsAppLiveTbl row, or with the defaults Form1_Load sets when
        /// row is null.
        /// </summary>
        private void CloudShow(DataRow row)
        {
            Func<string, string> v = c => row == null ? "" : row[c].ToString();
            wctempid.Text = v("ID");
            wcphoneid.Text = v("PhoneId");
            wcbid.Text = v("BusinessId");
            wcversion.Text = v("Version");
            wctoken.Text = v("Token");
            wcdateformat.Text = v("DateFormat");
            wctemplatetag.Text = v("TemplateTag");
            // A new record defaults to active; a stored record is active only when its text is
            // "true".
            wcactive.Checked = row == null || v("IsActive").Trim().ToLower() == "true";
            // Priority defaults to "0", the language code to "en" and the timeout to "120", the
            // same values Save falls back to.
            wcpriority.Text = row == null ? "0" : v("Priority");
            wccode.Text = row == null ? "en" : v("TempCode");
            wctimeout.Text = row == null ? "120" : v("TimeOut");
            // A stored template name may be missing from the list, for example when names of
            // another business id are loaded, so it is added first to let SelectItem select it.
            if (row != null && v("TemplateName") != "" && wctemplate.FindStringExact(v("TemplateName")) < 0)
            {
                wctemplate.Items.Add(v("TemplateName"));
            }
            SelectItem(wctemplate, v("TemplateName"));
            SelectItem(wccomponents, v("ComponentName"));
            SelectItem(wcourtag, v("OurTag"));
            // Our tag falls back to the first listed tag when the stored one is absent, but only
            // when the list is not empty.
            if (wcourtag.SelectedIndex < 0 && wcourtag.Items.Count > 0) wcourtag.SelectedIndex = 0;
            // The stored type text picks the matching box; an empty or unknown type leaves the
            // three media boxes clear and ticks text.
            string type = v("ComponentNameType").Trim().ToLower();
            wcimage.Checked = type == "image";
            wcvideo.Checked = type == "video";
            wcdoc.Checked = type == "doc";
            wctext.Checked = !(wcimage.Checked || wcvideo.Checked || wcdoc.Checked);
        }

        private void dataGridView5_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Only changes in the check box column reload the editor.
                if (e.ColumnIndex == 0)
                {
                    string id = CheckedRowId(dataGridView5);
                    // As on the split grammer tab, zero or several checked rows skip the query and
                    // show defaults.
                    DataTable t = id == null ? null : SqliteDatabaseOperation.Select("Select * from WhatsAppLiveTbl where ID = @Key", id);
                    CloudShow(t != null && t.Rows.Count > 0 ? t.Rows[0] : null);
                }
            }
            catch
            {
            }
        }

        private void dataGridView5_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            CommitCheck(dataGridView5);
        }

        private void toolStripButton20_Click(object sender, EventArgs e)
        {
            context5 = "add";
            // Add clears the editor to defaults, including an active record, priority 0, code "en"
            // and timeout 120.
            CloudShow(null);
            CloudFields(true);
        }

        private void toolStripButton22_Click(object sender, EventArgs e)
        {
            if (wctempid.Text.ToString().Trim() != "")
            {
                context5 = "edit";
                CloudFields(true);
            }
            else
            {
                MessageBox.Show("Please select template for edit.");
            }
        }

        private void toolStripButton21_Click(object sender, EventArgs e)
        {
            try
            {
                // The same context gate as the other tabs: only "add", or "edit" with a loaded ID,
                // may save.
                if (context5 != "add" && (context5 != "edit" || wctempid.Text.ToString().Trim() == ""))
                {
                    MessageBox.Show("update id not found.");
                    return;
                }
                // A template must be chosen; the component and our tag are optional and stored as
                // "" when none is selected.
                if (wctemplate.SelectedItem == null)
                {
                    MessageBox.Show("Please select template.");
                    return;
                }
                int n;
                // n is reused for both parses; bad entries fall back to "0" and "120".
                string priority = int.TryParse(wcpriority.Text, out n) ? n.ToString() : "0";
                string timeout = int.TryParse(wctimeout.Text, out n) ? n.ToString() : "120";
                // Only one type is stored, checked in the order image, video, doc, so text is
                // saved only when no media box is ticked.
                string type = wcimage.Checked ? "image" : wcvideo.Checked ? "video" : wcdoc.Checked ? "doc" : "text";
                string component = wccomponents.SelectedItem == null ? "" : wccomponents.SelectedItem.ToString();
                string ourtag = wcourtag.SelectedItem == null ? "" : wcourtag.SelectedItem.ToString();
                // Six empty strings fill columns this editor does not set; the update passes
                // wctempid before them, so its order differs from the insert.
                int k = context5 == "add"
                    ? SqliteDatabaseOperation.InsertWhatsAppLiveTbl(wcactive.Checked.ToString().ToLower(), wcphoneid.Text, wcbid.Text.Trim(), wcversion.Text.Trim(), wctoken.Text, wctemplate.SelectedItem.ToString(), component, type, wctemplatetag.Text, ourtag, priority, wccode.Text.Trim(), "", "", "", "", "", "", timeout, wcdateformat.Text)
                    : SqliteDatabaseOperation.UpdateWhatsAppLiveTbl(wcactive.Checked.ToString().ToLower(), wcphoneid.Text, wcbid.Text.Trim(), wcversion.Text.Trim(), wctoken.Text, wctemplate.SelectedItem.ToString(), component, type, wctemplatetag.Text, ourtag, priority, wccode.Text.Trim(), wctempid.Text, "", "", "", "", "", "", timeout, wcdateformat.Text);
                if (k > 0)
                {
                    MessageBox.Show(context5 == "add" ? "Insert successfully" : "Update successfully");
                    context5 = "";
                    // On success the editor returns to defaults and locks before the grid reloads.
                    CloudShow(null);
                    CloudFields(false);
                    loadData4();
                }
                else
                {
                    MessageBox.Show(context5 == "add" ? "Insert fail" : "Update fail");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.GetType() + "\n" + ex.Message);
            }
        }

        private void toolStripButton23_Click(object sender, EventArgs e)
        {
            // The grid is reloaded whether or not the delete was confirmed.
            DeleteCheckedRows(dataGridView5, "WhatsAppLiveTbl");
            loadData4();
        }

        private void button32_Click(object sender, EventArgs e)
        {
            // Clearing the box and reloading shows every template record again.
            wcsearch.Text = "";
            loadData4();
        }

        private void button33_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty search box leaves the grid as it is.
                if (wcsearch.Text.ToString().Trim() != "")
                {
                    // Like the email search, @Key is matched exactly against ID, Priority and
                    // IsActive and as a trimmed, lowercased substring of the text columns.
                    dataGridView5.DataSource = SqliteDatabaseOperation.Select("select * from WhatsAppLiveTbl where ID = @Key or Priority = @Key or trim(lower(IsActive)) = trim(lower(@Key)) or trim(lower(PhoneId)) like '%' || trim(lower(@Key)) || '%' or trim(lower(BusinessId)) like '%' || trim(lower(@Key)) || '%' or trim(lower(TemplateName)) like '%' || trim(lower(@Key)) || '%' or trim(lower(ComponentName)) like '%' || trim(lower(@Key)) || '%' or trim(lower(OurTag)) like '%' || trim(lower(@Key)) || '%'", wcsearch.Text.ToString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.GetType() + "\n" + ex.Message);
            }
        }

        /// <summary>
        /// Reads the business account's message templates page by page (Page Limit a page, up to
        /// Last Page Number pages), lists their names in wctemplate and stores them in
        /// WhatsAppLiveTemplateNameTbl in place of the names stored before for that business id.
        /// </summary>
        private void button31_Click(object sender, EventArgs e)
        {
            try
            {
                string bid = wcbid.Text.ToString().Trim();
                // Both the business id and the token are required; nothing is fetched or deleted
                // without them.
                if (bid == "" || wctoken.Text.ToString().Trim() == "")
                {
                    MessageBox.Show("Please enter business id and token.");
                    return;
                }
                int pages;
                // A page count that is not a number or is below 1 falls back to a single page.
                if (!int.TryParse(wcpagenumber.Text, out pages) || pages < 1)
                {
                    pages = 1;
                }
                // Example: version "v1.0", business id "123" and limit "25" give the base plus
                // "v1.0/123/message_templates?limit=25"; an empty version is left out, and the
                // limit is sent as typed.
                string url = graphApiUrl + (wcversion.Text.Trim() == "" ? "" : wcversion.Text.Trim() + "/") + bid + "/message_templates?limit=" + wcpagelimit.Text.Trim();
                List<JToken> templates = new List<JToken>();
                // The loop stops after the requested number of pages or earlier when the previous
                // page gave no next link.
                for (int p = 0; p < pages && !string.IsNullOrEmpty(url); p++)
                {
                    RestRequest request = new RestRequest(Method.GET);
                    // The bearer token is attached to every page request, since each page uses a
                    // new client.
                    request.AddHeader("Authorization", "Bearer " + wctoken.Text.ToString().Trim());
                    IRestResponse response = new RestClient(url).Execute(request);
                    // A failed page shows the status and body and returns before the delete below,
                    // so the stored names and the list stay unchanged.
                    if (!response.IsSuccessful)
                    {
                        MessageBox.Show(response.StatusCode + "\n" + response.Content + response.ErrorMessage);
                        return;
                    }
                    JObject page = JObject.Parse(response.Content);
                    // A page without a data array adds no templates but the loop still follows its
                    // next link.
                    templates.AddRange(page["data"] ?? new JArray());
                    // A missing paging.next yields null, which ends the loop.
                    url = (string)page.SelectToken("paging.next");
                }
                // Old names for this business id are removed only after every page succeeded, then
                // written again from the fetched list.
                SqliteDatabaseOperation.Select1("Delete from WhatsAppLiveTemplateNameTbl where BusinessId = @Key", bid, "");
                wctemplate.Items.Clear();
                templateJson.Clear();
                foreach (JToken t in templates)
                {
                    string name = (string)t["name"];
                    // A repeated name keeps the last JSON in the cache but is added to the list
                    // and the table once for each occurrence.
                    templateJson[name] = t.ToString();
                    wctemplate.Items.Add(name);
                    SqliteDatabaseOperation.InsertWhatsAppLiveTemplateNameTbl(bid, name);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Lists the template names stored for the business id when the box is left.
        /// </summary>
        private void wcbid_Leave(object sender, EventArgs e)
        {
            try
            {
                // The current selection is remembered so it survives the reload when the same name
                // exists for the new business id.
                object current = wctemplate.SelectedItem;
                // Names are ordered by id, so the list follows the order in which they were
                // stored, which is the fetch order.
                DataTable dt = SqliteDatabaseOperation.Select("Select * from WhatsAppLiveTemplateNameTbl where BusinessId = @Key order by id asc", wcbid.Text.ToString().Trim());
                wctemplate.Items.Clear();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    wctemplate.Items.Add(dt.Rows[i]["TemplateName"].ToString());
                }
                // With no earlier selection, an empty value is matched, which leaves nothing
                // selected.
                SelectItem(wctemplate, current == null ? "" : current.ToString());
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows the picked template's JSON (its components and their placeholders) when it was
        /// fetched in this session.
        /// </summary>
        private void wctemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            string json;
            // Names loaded from the table but not fetched in this session have no cached JSON, so
            // the help box is emptied for them.
            wctemphelp.Text = wctemplate.SelectedItem != null && templateJson.TryGetValue(wctemplate.SelectedItem.ToString(), out json) ? json : "";
        }

        private void wctoken_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }
        #endregion
    }
}
