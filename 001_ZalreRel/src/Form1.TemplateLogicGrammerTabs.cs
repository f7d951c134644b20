/*
 * Handles the toolbar, grid and search events for four editing tabs. Each tab is backed by a
 * SQLite table reached through SqliteDatabaseOperation: WhatsApp templates, LogicTbl rows,
 * RegexTbl grammar entries, and a search over SplitGrammerTbl. The editable tabs each keep a mode
 * string (context, context1, context2). Add and edit buttons set it, and the save button branches
 * on it. After a successful save the fields are cleared and locked and the grid is reloaded.
 * Ticking exactly one row in a grid's check column loads that record into the form. The delete
 * buttons remove every ticked row by ID, and each search button runs one query with the typed text
 * bound to @s.
 */
namespace ZalreRel
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Net.Mail;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;
    using System.ServiceProcess;
    using System.Timers;
    using System.Windows.Forms;
    using JaldaRo;
    using iTextSharp;
    using iTextSharp.text;
    using iTextSharp.text.pdf.parser;
    using System.Security.Permissions;
    using Newtonsoft.Json;
    using RestSharp;
    using PdfiumViewer;
    using iTextSharp.text.pdf;
    using System.Runtime.CompilerServices;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Saves the WhatsApp template form according to context. "add" inserts a new row, "edit"
        /// updates the row whose id is in wttempid, and any other value, including the empty one
        /// left by a previous save, only shows a message. Logic and active status must both be
        /// chosen. Their texts are lowercased and trimmed before storage, while the message text is
        /// stored as typed.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // save
            try
            {
                if (context == "add")
                {
                    // Priority falls back to "0" when the text is not an integer. For example, " 5
                    // " becomes "5", while "", "abc" or a number beyond Int32 range make
                    // Convert.ToInt32 throw, and the catch leaves "0".
                    string p = "0";
                    try
                    {
                        p = Convert.ToInt32(wtpriority.Text.ToString()).ToString();
                    }
                    catch
                    {
                        p = "0";
                    }
                    if (wtlogic.SelectedItem != null)
                    {
                        if (wtactive.SelectedItem != null)
                        {

                            // A return value above zero means the insert took effect. Zero or less
                            // is reported as a failure and leaves the form filled in, so the user
                            // can correct it and save again.
                            int k = SqliteDatabaseOperation.InsertWhatsappTemplet(wtlogic.SelectedItem.ToString().ToLower().Trim(), wtmsg.Text.ToString(), wtactive.SelectedItem.ToString().ToLower().Trim(), p);
                            if (k > 0)
                            {
                                // The message box is wrapped so that a failure to show it cannot
                                // skip the reset below.
                                try
                                {
                                    MessageBox.Show("Insert successfully");
                                }
                                catch
                                {
                                }
                                // Clearing context makes a second click on save fall through to
                                // the final else instead of inserting the same template again. The
                                // fields are emptied and locked until a new add or edit begins,
                                // and loadData refreshes the grid so the new row appears.
                                context = "";
                                wttempid.Text = "";
                                wtpriority.Text = "";
                                wtmsg.Text = "";
                                wtlogic.SelectedIndex = -1;
                                wtactive.SelectedIndex = -1;

                                wtpriority.Enabled = false;
                                wtmsg.Enabled = false;
                                wtlogic.Enabled = false;
                                wtactive.Enabled = false;
                                loadData();
                            }
                            else
                            {
                                MessageBox.Show("Insert fail");
                            }
                        }
                        else
                        {
                            MessageBox.Show("Please select active status.");
                        }
                    }
                    else
                    {
                        MessageBox.Show("Please select logic.");
                    }
                }
                else if (context == "edit")
                {
                    // Edit needs an id loaded into wttempid, because that id selects the row to
                    // change. Without it, only a message is shown.
                    if (wttempid.Text.ToString().Trim() != "")
                    {
                        string p = "0";
                        try
                        {
                            p = Convert.ToInt32(wtpriority.Text.ToString()).ToString();
                        }
                        catch
                        {
                            p = "0";
                        }
                        if (wtlogic.SelectedItem != null)
                        {
                            if (wtactive.SelectedItem != null)
                            {
                                // Takes the same arguments as the insert, plus the id as the last
                                // argument, which selects the row to update.
                                int k = SqliteDatabaseOperation.UpdateWhatsappTemplet(wtlogic.SelectedItem.ToString().ToLower().Trim(), wtmsg.Text.ToString(), wtactive.SelectedItem.ToString().ToLower().Trim(), p, wttempid.Text.ToString());
                                if (k > 0)
                                {
                                    try
                                    {
                                        MessageBox.Show("Update successfully");
                                    }
                                    catch
                                    {
                                    }
                                    context = "";
                                    wttempid.Text = "";
                                    wtpriority.Text = "";
                                    wtmsg.Text = "";
                                    wtlogic.SelectedIndex = -1;
                                    wtactive.SelectedIndex = -1;

                                    wtpriority.Enabled = false;
                                    wtmsg.Enabled = false;
                                    wtlogic.Enabled = false;
                                    wtactive.Enabled = false;
                                    loadData();
                                }
                                else
                                {
                                    MessageBox.Show("Update fail");
                                }
                            }
                            else
                            {
                                MessageBox.Show("Please select active status.");
                            }
                        }
                        else
                        {
                            MessageBox.Show("Please select logic.");
                        }
                    }
                    else
                    {
                        MessageBox.Show("update id not found.");
                    }
                }
                else
                {
                    // Reached when context is neither "add" nor "edit", for example after a
                    // successful save has reset it to empty.
                    MessageBox.Show("update id not found.");
                }
            }
            catch (Exception ex)
            {
                // Any unexpected exception in the save path is shown as its type name and message
                // rather than escaping the event handler.
                MessageBox.Show(ex.GetType() + "\n" + ex.Message);
            }
        }

        /// <summary>
        /// After a Yes/No confirmation, deletes every LogicTbl row whose check cell in column 0 is
        /// ticked, then reloads the grid with loadData1.
        /// </summary>
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult r = MessageBox.Show("Are you sure for remove??", "Inform", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (r == DialogResult.Yes)
                {
                    // Each row is handled on its own. A null check cell throws in ToString and the
                    // inner catch skips just that row, so one unreadable row does not stop the
                    // rest.
                    for (int r1 = 0; r1 < dataGridView2.Rows.Count; r1++)
                    {
                        try
                        {
                            if (Convert.ToBoolean(dataGridView2.Rows[r1].Cells[0].Value.ToString()))
                            {
                                try
                                {
                                    // The ID cell is parsed with Convert.ToInt64 and turned back
                                    // into text before it is joined into the statement, so only a
                                    // whole number reaches the SQL text. A non-numeric ID throws
                                    // and that row is skipped.
                                    SqliteDatabaseOperation.update("Delete from LogicTbl where ID = " + Convert.ToInt64(dataGridView2.Rows[r1].Cells[dataGridView2.Columns["ID"].Index].Value.ToString()).ToString() + "");
                                }
                                catch (Exception ex)
                                {

                                }
                            }
                        }
                        catch
                        {

                        }
                    }
                    // The grid is reloaded once, after every ticked row has been processed, so it
                    // shows only the rows that remain.
                    loadData1();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Searches LogicTbl with the typed text. A blank search leaves the grid as it is; the
        /// reset button below clears the text and reloads everything.
        /// </summary>
        private void button18_Click(object sender, EventArgs e)
        {
            try
            {
                if (lgsearch.Text.ToString().Trim() != "")
                {
                    DataTable r = new DataTable();
                    // The text is passed along with the query for the @s parameter. ID must match
                    // exactly, and Timeout must equal the text after trimming and lowercasing.
                    // Name, LogicName and every FieldValue column match when they contain the
                    // text, using the pattern '%' || text || '%' built with SQLite's ||
                    // concatenation. For example, "api" matches a FieldValue1 of "MyAPIKey".
                    r = SqliteDatabaseOperation.Select("select * from LogicTbl where ID = @s or trim(lower(Name)) like '%' || trim(lower(@s)) || '%' or trim(lower(Timeout)) = trim(lower(@s)) or trim(lower(FieldValue)) like '%' || trim(lower(@s)) || '%' or trim(lower(LogicName)) like '%' || trim(lower(@s)) || '%' or trim(lower(FieldValue1)) like '%' || trim(lower(@s)) || '%' or trim(lower(FieldValue2)) like '%' || trim(lower(@s)) || '%' or trim(lower(FieldValue3)) like '%' || trim(lower(@s)) || '%' or trim(lower(FieldValue4)) like '%' || trim(lower(@s)) || '%' or trim(lower(FieldValue5)) like '%' || trim(lower(@s)) || '%' or trim(lower(FieldValue6)) like '%' || trim(lower(@s)) || '%' or trim(lower(FieldValue7)) like '%' || trim(lower(@s)) || '%' or trim(lower(FieldValue8)) like '%' || trim(lower(@s)) || '%' or trim(lower(FieldValue9)) like '%' || trim(lower(@s)) || '%' or trim(lower(FieldValue10)) like '%' || trim(lower(@s)) || '%' or trim(lower(FieldValue11)) like '%' || trim(lower(@s)) || '%' or trim(lower(FieldValue12)) like '%' || trim(lower(@s)) || '%' or trim(lower(FieldValue13)) like '%' || trim(lower(@s)) || '%' or trim(lower(FieldValue14)) like '%' || trim(lower(@s)) || '%' or trim(lower(FieldValue15)) like '%' || trim(lower(@s)) || '%'  ", lgsearch.Text.ToString());
                    // The result table becomes the grid's data source; a search with no matches
                    // gives an empty grid.
                    dataGridView2.DataSource = r;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.GetType() + "\n" + ex.Message);
            }
        }

        /// <summary>
        /// Clears the search box and reloads the full logic list through loadData1.
        /// </summary>
        private void button17_Click(object sender, EventArgs e)
        {
            lgsearch.Text = "";
            loadData1();
        }

        /// <summary>
        /// Starts adding a logic row: context1 becomes "add", the fields get their defaults (first
        /// logic entry, timeout 120, the rest blank) and are unlocked. If lglogic has no items,
        /// SelectedIndex = 0 throws, and the catch leaves the rest of the reset and the unlocking
        /// undone.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            try
            {
                context1 = "add";
                lgtempid.Text = "";
                lglogic.SelectedIndex = 0;
                lglogicname.Text = "";
                lgsender.Text = "";
                lgapikey.Text = "";
                lgcaption.Text = "";
                lgtimeout.Text = "120";
                lglogic.Enabled = true;
                lglogicname.Enabled = true;
                lgsender.Enabled = true;
                lgapikey.Enabled = true;
                lgcaption.Enabled = true;
                lgtimeout.Enabled = true;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Switches to edit mode only when a row has been loaded into lgtempid by ticking it in the
        /// grid. The logic name stays locked, so an edit keeps the stored Name while the other
        /// fields can change.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            try
            {
                if (lgtempid.Text.ToString().Trim() != "")
                {
                    context1 = "edit";
                    lglogic.Enabled = true;
                    lglogicname.Enabled = false;
                    lgsender.Enabled = true;
                    lgapikey.Enabled = true;
                    lgcaption.Enabled = true;
                    lgtimeout.Enabled = true;
                }
                else
                {
                    MessageBox.Show("Please select logic for edit.");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.GetType() + "\n" + ex.Message);
            }
        }

        /// <summary>
        /// Keeps the form in step with the check column. Whenever a column 0 cell changes, it
        /// counts the ticked rows and loads a record only if exactly one is ticked.
        /// </summary>
        private void dataGridView2_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == 0)
                {
                    // Cells whose value is null or not a boolean string throw in the conversion
                    // and are not counted.
                    int cn = 0;
                    for (int r = 0; r < dataGridView2.Rows.Count; r++)
                    {
                        try
                        {
                            if (Convert.ToBoolean(dataGridView2.Rows[r].Cells[0].Value.ToString()))
                            {
                                cn = cn + 1;
                            }
                        }
                        catch
                        {

                        }
                    }
                    // Exactly one ticked row selects a record. For example, ticking row A loads A;
                    // also ticking B makes the count 2 and clears the form; unticking A brings the
                    // count back to 1 and loads B.
                    if (cn == 1)
                    {
                        for (int r = 0; r < dataGridView2.Rows.Count; r++)
                        {
                            try
                            {
                                if (Convert.ToBoolean(dataGridView2.Rows[r].Cells[0].Value.ToString()))
                                {
                                    try
                                    {
                                        DataTable t = new DataTable();
                                        // The record is read again from LogicTbl by its ID rather
                                        // than taken from the grid cells, so the form shows the
                                        // stored values.
                                        t = SqliteDatabaseOperation.Select("Select * from LogicTbl where ID = " + Convert.ToInt64(dataGridView2.Rows[r].Cells[dataGridView2.Columns["ID"].Index].Value.ToString()).ToString() + "");
                                        if (t != null)
                                        {
                                            if (t.Rows.Count > 0)
                                            {
                                                // Maps columns to form fields: Name to the logic
                                                // name, FieldValue to sender, FieldValue1 to the API
                                                // key, FieldValue2 to the caption and Timeout to the
                                                // timeout. The save calls pass these fields in the
                                                // same order.
                                                lgtempid.Text = t.Rows[0]["ID"].ToString();
                                                lglogicname.Text = t.Rows[0]["Name"].ToString();
                                                lgsender.Text = t.Rows[0]["FieldValue"].ToString();
                                                lgapikey.Text = t.Rows[0]["FieldValue1"].ToString();
                                                lgcaption.Text = t.Rows[0]["FieldValue2"].ToString();
                                                lgtimeout.Text = t.Rows[0]["Timeout"].ToString();
                                                // Selects the lglogic entry whose text equals
                                                // LogicName, ignoring case and surrounding spaces.
                                                // With no match, the previous selection stays.
                                                for (int i = 0; i < lglogic.Items.Count; i++)
                                                {
                                                    if (lglogic.GetItemText(lglogic.Items[i]).ToString().Trim().ToLower() == t.Rows[0]["LogicName"].ToString().Trim().ToLower())
                                                    {
                                                        lglogic.SelectedIndex = i;
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    catch
                                    {

                                    }
                                    // Stops after the single ticked row has been handled.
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
                        // With zero or several ticked rows, the form goes back to its add defaults
                        // and lgtempid is emptied. The edit button then refuses until exactly one
                        // row is ticked again.
                        lgtempid.Text = "";
                        lglogic.SelectedIndex = 0;
                        lglogicname.Text = "";
                        lgsender.Text = "";
                        lgapikey.Text = "";
                        lgcaption.Text = "";
                        lgtimeout.Text = "120";
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Saves the logic form according to context1. Both add and edit reject a blank name and
        /// the reserved names "all" and "static", compared after trimming and lowercasing, so "
        /// Static " is refused too. The logic type is stored lowercased and trimmed. The name,
        /// sender, API key and caption are stored as typed, and the timeout as trimmed text.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // save
            try
            {
                if (context1 == "add")
                {
                    if (lglogicname.Text.ToString().Trim() != "" && lglogicname.Text.ToString().Trim().ToLower() != "all" && lglogicname.Text.ToString().Trim().ToLower() != "static")
                    {
                        string p = "0";
                        try
                        {
                            p = Convert.ToInt32(lgtimeout.Text.ToString()).ToString();
                        }
                        catch
                        {
                            p = "0";
                        }
                        if (lglogic.SelectedItem != null)
                        {
                            // Thirteen empty strings fill the remaining value slots, which this
                            // form does not edit. A result above zero counts as success.
                            int k = SqliteDatabaseOperation.InsertLogicTbl(lglogic.SelectedItem.ToString().ToLower().Trim(), lglogicname.Text.ToString(), lgtimeout.Text.ToString().Trim(), lgsender.Text.ToString(), lgapikey.Text.ToString(), lgcaption.Text.ToString(), "", "", "", "", "", "", "", "", "", "", "", "", "");
                            if (k > 0)
                            {
                                try
                                {
                                    MessageBox.Show("Insert successfully");
                                }
                                catch
                                {
                                }
                                // On success the form returns to its defaults and all fields are
                                // locked. The grid then reloads, and wgLogicAdd runs after the
                                // reload.
                                context1 = "";

                                lgtempid.Text = "";
                                lglogic.SelectedIndex = 0;
                                lglogicname.Text = "";
                                lgsender.Text = "";
                                lgapikey.Text = "";
                                lgcaption.Text = "";
                                lgtimeout.Text = "120";

                                lglogic.Enabled = false;
                                lglogicname.Enabled = false;
                                lgsender.Enabled = false;
                                lgapikey.Enabled = false;
                                lgcaption.Enabled = false;
                                lgtimeout.Enabled = false;

                                loadData1();
                                wgLogicAdd();
                            }
                            else
                            {
                                MessageBox.Show("Insert fail");
                            }
                        }
                        else
                        {
                            MessageBox.Show("Please select logic.");
                        }
                    }
                    else
                    {
                        MessageBox.Show("logicName not allow to blank or do not set \"static\" or \"all\" name.");
                    }
                }
                else if (context1 == "edit")
                {
                    // Edit requires the id loaded by ticking a row. The name check below runs
                    // again even though the name field is locked in edit mode.
                    if (lgtempid.Text.ToString().Trim() != "")
                    {
                        if (lglogicname.Text.ToString().Trim() != "" && lglogicname.Text.ToString().Trim().ToLower() != "all" && lglogicname.Text.ToString().Trim().ToLower() != "static")
                        {
                            string p = "0";
                            try
                            {
                                p = Convert.ToInt32(wtpriority.Text.ToString()).ToString();
                            }
                            catch
                            {
                                p = "0";
                            }
                            if (lglogic.SelectedItem != null)
                            {
                                // Takes the same argument list as the insert, with the id appended
                                // last to select the row.
                                int k = SqliteDatabaseOperation.UpdateLogicTbl(lglogic.SelectedItem.ToString().ToLower().Trim(), lglogicname.Text.ToString(), lgtimeout.Text.ToString().Trim(), lgsender.Text.ToString(), lgapikey.Text.ToString(), lgcaption.Text.ToString(), "", "", "", "", "", "", "", "", "", "", "", "", "", lgtempid.Text.ToString());
                                if (k > 0)
                                {
                                    try
                                    {
                                        MessageBox.Show("Update successfully");
                                    }
                                    catch
                                    {
                                    }
                                    context1 = "";
                                    lgtempid.Text = "";
                                    lglogic.SelectedIndex = 0;
                                    lglogicname.Text = "";
                                    lgsender.Text = "";
                                    lgapikey.Text = "";
                                    lgcaption.Text = "";
                                    lgtimeout.Text = "120";

                                    lglogic.Enabled = false;
                                    lglogicname.Enabled = false;
                                    lgsender.Enabled = false;
                                    lgcaption.Enabled = false;
                                    lgapikey.Enabled = false;
                                    lgtimeout.Enabled = false;
                                    loadData1();
                                    wgLogicAdd();
                                }
                                else
                                {
                                    MessageBox.Show("Update fail");
                                }
                            }
                            else
                            {
                                MessageBox.Show("Please select logic.");
                            }
                        }
                        else
                        {
                            MessageBox.Show("logicName not allow to blank or do not set \"static\" or \"all\" name.");
                        }

                    }
                    else
                    {
                        MessageBox.Show("update id not found.");
                    }
                }
                else
                {
                    // Reached when context1 is neither "add" nor "edit", such as a second save
                    // after a successful one has cleared it.
                    MessageBox.Show("update id not found.");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.GetType() + "\n" + ex.Message);
            }
        }

        private void tabPage2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// After confirmation, deletes every ticked RegexTbl row from dataGridView3 one row at a
        /// time, then reloads the grid with loadData2. Rows with a null check cell or a non-numeric
        /// ID are skipped by the inner catches.
        /// </summary>
        private void toolStripButton12_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult r = MessageBox.Show("Are you sure for remove??", "Inform", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (r == DialogResult.Yes)
                {
                    for (int r1 = 0; r1 < dataGridView3.Rows.Count; r1++)
                    {
                        try
                        {
                            if (Convert.ToBoolean(dataGridView3.Rows[r1].Cells[0].Value.ToString()))
                            {
                                try
                                {
                                    SqliteDatabaseOperation.update("Delete from RegexTbl where ID = " + Convert.ToInt64(dataGridView3.Rows[r1].Cells[dataGridView3.Columns["ID"].Index].Value.ToString()).ToString() + "");
                                }
                                catch (Exception ex)
                                {

                                }
                            }
                        }
                        catch
                        {

                        }
                    }
                    loadData2();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// When Tab is pressed in the grammar grid, asks the grid for the control after
        /// grammerfindvaluetxt in tab order, focuses it and marks the key as handled. If no control
        /// is returned, Focus is called on null and the exception is caught.
        /// </summary>
        private void dataGridView3_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Tab)
                {
                    this.dataGridView3.GetNextControl(this.grammerfindvaluetxt, true).Focus();//move to your control name  
                    e.Handled = true;

                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same Tab handling for the template grid, anchored on wttempid.
        /// </summary>
        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Tab)
                {
                    this.dataGridView1.GetNextControl(this.wttempid, true).Focus();//move to your control name  
                    e.Handled = true;

                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same Tab handling for the logic grid, anchored on lgtempid.
        /// </summary>
        private void dataGridView2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Tab)
                {
                    this.dataGridView2.GetNextControl(this.lgtempid, true).Focus();//move to your control name  
                    e.Handled = true;

                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Starts adding a grammar entry: context2 becomes "add" and the text fields are blanked.
        /// Mobile and email are unticked, active is ticked by default, and every field is unlocked.
        /// </summary>
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            try
            {
                context2 = "add";
                gmtempid.Text = "";
                gmname.Text = "";
                gmvalue.Text = "";
                gmjoin.Text = "";
                gmsubstart.Text = "";
                gmsubend.Text = "";
                gmapfirst.Text = "";
                gmaplast.Text = "";
                gmmobile.Checked = false;
                gmemail.Checked = false;
                gmactive.Checked = true;
                gmvalue.Enabled = true;
                gmname.Enabled = true;
                gmjoin.Enabled = true;
                gmsubstart.Enabled = true;
                gmsubend.Enabled = true;
                gmapfirst.Enabled = true;
                gmaplast.Enabled = true;
                gmmobile.Enabled = true;
                gmemail.Enabled = true;
                gmactive.Enabled = true;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Edit mode needs an id in gmtempid, which is set by ticking exactly one row. Unlike the
        /// logic tab, the name stays editable here.
        /// </summary>
        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            try
            {
                if (gmtempid.Text.ToString().Trim() != "")
                {
                    context2 = "edit";
                    gmvalue.Enabled = true;
                    gmname.Enabled = true;
                    gmjoin.Enabled = true;
                    gmsubstart.Enabled = true;
                    gmsubend.Enabled = true;
                    gmapfirst.Enabled = true;
                    gmaplast.Enabled = true;
                    gmmobile.Enabled = true;
                    gmemail.Enabled = true;
                    gmactive.Enabled = true;
                }
                else
                {
                    MessageBox.Show("Please select grammer name for edit.");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.GetType() + "\n" + ex.Message);
            }
        }

        /// <summary>
        /// Clears the grammar search box and reloads the full grammar list through loadData2.
        /// </summary>
        private void button18_Click_1(object sender, EventArgs e)
        {
            gmsearch.Text = "";
            loadData2();
        }

        /// <summary>
        /// Searches RegexTbl with the typed text; blank text does nothing.
        /// </summary>
        private void button19_Click(object sender, EventArgs e)
        {
            try
            {
                if (gmsearch.Text.ToString().Trim() != "")
                {
                    DataTable r = new DataTable();
                    // ID and the IsActive, IsMob and IsEmail flags need an exact match after
                    // trimming and lowercasing, so typing "true" or "false" filters by flag. Name,
                    // Value, JoinOther, the substring bounds and the append texts match when they
                    // contain the text.
                    r = SqliteDatabaseOperation.Select("select * from RegexTbl where ID = @s or trim(lower(IsActive)) = trim(lower(@s))  or trim(lower(IsMob)) = trim(lower(@s)) or trim(lower(IsEmail)) = trim(lower(@s)) or trim(lower(Name)) like '%' || trim(lower(@s)) || '%' or trim(lower(Value)) like '%' || trim(lower(@s)) || '%' or trim(lower(JoinOther)) like '%' || trim(lower(@s)) || '%' or trim(lower(SubStringStart)) like '%' || trim(lower(@s)) || '%' or trim(lower(SubStringEnd)) like '%' || trim(lower(@s)) || '%' or trim(lower(AppendFirst)) like '%' || trim(lower(@s)) || '%' or trim(lower(AppendLast)) like '%' || trim(lower(@s)) || '%'  ", gmsearch.Text.ToString());
                    dataGridView3.DataSource = r;
                    try
                    {
                        // Rows whose IsActive cell displays "false", in any letter case, are
                        // painted SandyBrown. If the result has no IsActive column, the lookup
                        // throws and the catch stops the colouring while the results stay shown.
                        for (int t = 0; t < dataGridView3.Rows.Count; t++)
                        {
                            if (dataGridView3.Rows[t].Cells[dataGridView3.Columns["IsActive"].Index].FormattedValue.ToString().ToLower() == "false")
                            {
                                dataGridView3.Rows[t].DefaultCellStyle.BackColor = Color.SandyBrown;

                            }
                        }
                    }
                    catch
                    {

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.GetType() + "\n" + ex.Message);
            }
        }

        /// <summary>
        /// Saves the grammar form according to context2. A name must be non-blank, contain no '#',
        /// start with '&lt;' and end with '&gt;', and the value must be non-blank. Checkbox states
        /// are stored as "true" or "false". Value is trimmed, while the other texts are stored as
        /// typed.
        /// </summary>
        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            // save
            try
            {
                if (context2 == "add")
                {
                    if (gmname.Text.ToString().Trim() != "")
                    {
                        // If CheckTag returns true, the insert is blocked. The message says the
                        // name is already used by a split grammar entry, a default tag or a
                        // grammar entry.
                        bool ch1 = CheckTag(gmname.Text.ToString().Trim());
                        if (ch1)
                        {

                            MessageBox.Show("Name already exist in split grammer or default tags or in this");
                            return;
                        }
                        else
                        {
                            // Format checks run in order on the trimmed name: "<amount>" passes
                            // all three, "amount>" fails the start check, and a lone "<" passes
                            // the start check but fails the end check. The earlier blank check
                            // guarantees s1 has at least one character for s1[0].
                            string s1 = gmname.Text.ToString().Trim();
                            if (s1.Contains("#"))
                            {
                                MessageBox.Show("# char not allow ");
                                return;
                            }
                            else if (s1[0].ToString() != "<")
                            {
                                MessageBox.Show("Name always start with < ");
                                return;
                            }
                            else if (s1[s1.Length - 1].ToString() != ">")
                            {
                                MessageBox.Show("Name always end with > ");
                                return;
                            }
                            else
                            {
                                if (gmvalue.Text.ToString().Trim() != "")
                                {
                                    // The argument list here ends with the email flag; the update
                                    // call below places the id before it.
                                    int k = SqliteDatabaseOperation.InsertRegexTbl(gmactive.Checked.ToString().Trim().ToLower(), gmname.Text.ToString(), gmvalue.Text.ToString().Trim(), gmmobile.Checked.ToString().Trim().ToLower(), gmjoin.Text.ToString(), gmsubstart.Text.ToString(), gmsubend.Text.ToString(), gmapfirst.Text.ToString(), gmaplast.Text.ToString(), gmemail.Checked.ToString().Trim().ToLower());
                                    if (k > 0)
                                    {
                                        try
                                        {
                                            MessageBox.Show("Insert successfully");
                                        }
                                        catch
                                        {
                                        }
                                        // On success the form returns to its add defaults and is
                                        // locked. The grid then reloads, and FillWhatsappOurTag
                                        // runs after the reload.
                                        context2 = "";
                                        gmtempid.Text = "";
                                        gmname.Text = "";
                                        gmvalue.Text = "";
                                        gmjoin.Text = "";
                                        gmsubstart.Text = "";
                                        gmsubend.Text = "";
                                        gmapfirst.Text = "";
                                        gmaplast.Text = "";
                                        gmmobile.Checked = false;
                                        gmemail.Checked = false;
                                        gmactive.Checked = true;
                                        gmvalue.Enabled = false;
                                        gmname.Enabled = false;
                                        gmjoin.Enabled = false;
                                        gmsubstart.Enabled = false;
                                        gmsubend.Enabled = false;
                                        gmapfirst.Enabled = false;
                                        gmaplast.Enabled = false;
                                        gmmobile.Enabled = false;
                                        gmemail.Enabled = false;
                                        gmactive.Enabled = false;
                                        loadData2();
                                        FillWhatsappOurTag();
                                    }
                                    else
                                    {
                                        MessageBox.Show("Insert fail");
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("Please enter value.");
                                }
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Please enter name.");
                    }
                }
                else if (context2 == "edit")
                {
                    // Edit needs a loaded id. This path repeats the '#', '<' and '>' checks but
                    // does not call CheckTag.
                    if (gmtempid.Text.ToString().Trim() != "")
                    {
                        if (gmname.Text.ToString().Trim() != "")
                        {
                                string s1 = gmname.Text.ToString().Trim();
                                if (s1.Contains("#"))
                                {
                                    MessageBox.Show("# char not allow ");
                                    return;
                                }
                                else if (s1[0].ToString() != "<")
                                {
                                    MessageBox.Show("Name always start with < ");
                                    return;
                                }
                                else if (s1[s1.Length - 1].ToString() != ">")
                                {
                                    MessageBox.Show("Name always end with > ");
                                    return;
                                }
                                else
                                {
                                    if (gmvalue.Text.ToString().Trim() != "")
                                    {
                                        // The id is the second to last argument and the email flag
                                        // the last; a result above zero counts as success.
                                        int k = SqliteDatabaseOperation.UpdateRegexTbl(gmactive.Checked.ToString().Trim().ToLower(), gmname.Text.ToString(), gmvalue.Text.ToString().Trim(), gmmobile.Checked.ToString().Trim().ToLower(), gmjoin.Text.ToString(), gmsubstart.Text.ToString(), gmsubend.Text.ToString(), gmapfirst.Text.ToString(), gmaplast.Text.ToString(), gmtempid.Text.ToString(), gmemail.Checked.ToString().Trim().ToLower());
                                        if (k > 0)
                                        {
                                            try
                                            {
                                                MessageBox.Show("Update successfully");
                                            }
                                            catch
                                            {
                                            }
                                            context2 = "";
                                            gmtempid.Text = "";
                                            gmvalue.Text = "";
                                            gmname.Text = "";
                                            gmjoin.Text = "";
                                            gmsubstart.Text = "";
                                            gmsubend.Text = "";
                                            gmapfirst.Text = "";
                                            gmaplast.Text = "";
                                            gmmobile.Checked = false;
                                            gmemail.Checked = false;
                                            gmactive.Checked = true;
                                            gmvalue.Enabled = false;
                                            gmname.Enabled = false;
                                            gmjoin.Enabled = false;
                                            gmsubstart.Enabled = false;
                                            gmsubend.Enabled = false;
                                            gmapfirst.Enabled = false;
                                            gmaplast.Enabled = false;
                                            gmmobile.Enabled = false;
                                            gmemail.Enabled = false;
                                            gmactive.Enabled = false;
                                            loadData2();
                                            FillWhatsappOurTag();
                                        }
                                        else
                                        {
                                            MessageBox.Show("Update fail");
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show("Please enter value.");
                                    }
                                }
                        }
                        else
                        {
                            MessageBox.Show("Please enter name.");
                        }

                    }
                    else
                    {
                        MessageBox.Show("update id not found.");
                    }
                }
                else
                {
                    // Reached when context2 is neither "add" nor "edit", for example a repeated
                    // save after the mode was cleared.
                    MessageBox.Show("update id not found.");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.GetType() + "\n" + ex.Message);
            }
        }

        /// <summary>
        /// Mirrors the logic grid: counts the ticked rows in column 0 and loads a RegexTbl record
        /// into the form only when exactly one is ticked. Otherwise it resets the form to add
        /// defaults with active ticked.
        /// </summary>
        private void dataGridView3_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == 0)
                {
                    int cn = 0;
                    for (int r = 0; r < dataGridView3.Rows.Count; r++)
                    {
                        try
                        {
                            if (Convert.ToBoolean(dataGridView3.Rows[r].Cells[0].Value.ToString()))
                            {
                                cn = cn + 1;
                            }
                        }
                        catch
                        {

                        }
                    }
                    if (cn == 1)
                    {
                        for (int r = 0; r < dataGridView3.Rows.Count; r++)
                        {
                            try
                            {
                                if (Convert.ToBoolean(dataGridView3.Rows[r].Cells[0].Value.ToString()))
                                {
                                    try
                                    {
                                        DataTable t = new DataTable();
                                        t = SqliteDatabaseOperation.Select("Select * from RegexTbl where ID = " + Convert.ToInt64(dataGridView3.Rows[r].Cells[dataGridView3.Columns["ID"].Index].Value.ToString()).ToString() + "");
                                        if (t != null)
                                        {
                                            if (t.Rows.Count > 0)
                                            {
                                                // Each flag is parsed on its own, so an unreadable
                                                // value (anything other than "true" or "false" in
                                                // any case) only unticks that one box.
                                                gmtempid.Text = t.Rows[0]["ID"].ToString();
                                                gmname.Text = t.Rows[0]["Name"].ToString();
                                                try
                                                {
                                                    gmactive.Checked = Convert.ToBoolean(t.Rows[0]["IsActive"].ToString());
                                                }
                                                catch
                                                {
                                                    gmactive.Checked = false;
                                                }
                                                try
                                                {
                                                    gmmobile.Checked = Convert.ToBoolean(t.Rows[0]["IsMob"].ToString());
                                                }
                                                catch
                                                {
                                                    gmmobile.Checked = false;
                                                }
                                                try
                                                {
                                                    gmemail.Checked = Convert.ToBoolean(t.Rows[0]["IsEmail"].ToString());
                                                }
                                                catch
                                                {
                                                    gmemail.Checked = false;
                                                }
                                                gmvalue.Text = t.Rows[0]["Value"].ToString();
                                                gmjoin.Text = t.Rows[0]["JoinOther"].ToString();
                                                gmsubstart.Text = t.Rows[0]["SubStringStart"].ToString();
                                                gmsubend.Text = t.Rows[0]["SubStringEnd"].ToString();
                                                gmapfirst.Text = t.Rows[0]["AppendFirst"].ToString();
                                                gmaplast.Text = t.Rows[0]["AppendLast"].ToString();
                                            }
                                        }
                                    }
                                    catch
                                    {

                                    }
                                    // Only the single ticked row is loaded, then the scan ends.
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
                        // Emptying gmtempid here makes the edit button refuse until a single row
                        // is ticked again.
                        gmvalue.Text = "";
                        gmtempid.Text = "";
                        gmname.Text = "";
                        gmjoin.Text = "";
                        gmsubstart.Text = "";
                        gmsubend.Text = "";
                        gmapfirst.Text = "";
                        gmaplast.Text = "";
                        gmmobile.Checked = false;
                        gmemail.Checked = false;
                        gmactive.Checked = true;
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same Tab handling for the split grammar grid, anchored on sgreplacename.
        /// </summary>
        private void dataGridView4_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Tab)
                {
                    this.dataGridView4.GetNextControl(this.sgreplacename, true).Focus();//move to your control name  
                    e.Handled = true;

                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Clears the split grammar search box and reloads the full list through loadData3.
        /// </summary>
        private void button20_Click(object sender, EventArgs e)
        {
            sgsearch.Text = "";
            loadData3();
        }

        /// <summary>
        /// Searches SplitGrammerTbl with the typed text; blank text does nothing.
        /// </summary>
        private void button21_Click(object sender, EventArgs e)
        {
            try
            {
                if (sgsearch.Text.ToString().Trim() != "")
                {
                    DataTable r = new DataTable();
                    // ID and IndexValue are compared to the raw text without trimming or
                    // lowercasing. The IsMob, IsEmail, IsActive and IsBeforeDirection flags must
                    // equal the text after both, so "false" lists every row with any of those
                    // flags false. The name, split, start and end method and value, join,
                    // substring and append columns match by containment.
                    r = SqliteDatabaseOperation.Select("select * from SplitGrammerTbl where ID = @s or IndexValue = @s or trim(lower(IsMob)) = trim(lower(@s)) or trim(lower(IsEmail)) = trim(lower(@s)) or trim(lower(IsActive)) = trim(lower(@s))  or trim(lower(IsBeforeDirection)) = trim(lower(@s)) or trim(lower(Name)) like '%' || trim(lower(@s)) || '%' or trim(lower(AppendLast)) like '%' || trim(lower(@s)) || '%' or trim(lower(AppendFirst)) like '%' || trim(lower(@s)) || '%' or trim(lower(SubStringEnd)) like '%' || trim(lower(@s)) || '%' or trim(lower(SubStringStart)) like '%' || trim(lower(@s)) || '%' or trim(lower(Split)) like '%' || trim(lower(@s)) || '%' or trim(lower(StartMethod)) like '%' || trim(lower(@s)) || '%' or trim(lower(JoinOther)) like '%' || trim(lower(@s)) || '%' or trim(lower(StartValue)) like '%' || trim(lower(@s)) || '%' or trim(lower(EndMethod)) like '%' || trim(lower(@s)) || '%' or trim(lower(EndValue)) like '%' || trim(lower(@s)) || '%'  ", sgsearch.Text.ToString());
                    dataGridView4.DataSource = r;
                    try
                    {
                        // Inactive rows are painted SandyBrown as in the grammar search. A missing
                        // IsActive column ends the colouring through the catch.
                        for (int t = 0; t < dataGridView4.Rows.Count; t++)
                        {
                            if (dataGridView4.Rows[t].Cells[dataGridView4.Columns["IsActive"].Index].FormattedValue.ToString().ToLower() == "false")
                            {
                                dataGridView4.Rows[t].DefaultCellStyle.BackColor = Color.SandyBrown;

                            }
                        }
                    }
                    catch
                    {

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.GetType() + "\n" + ex.Message);
            }
        }
    }
}
