/*
 * Prepares the settings window when it first loads. Form1_Load reports a Windows service's state,
 * creates or upgrades the database tables, and resets every editor tab to blank and disabled. It
 * then wires the six grids' header boxes, fills the grids and shows the two counter files, the
 * licence state and the installed printers. Next it reads SettingTbl, a key and value table, into
 * its controls through a long chain, followed by two generic passes over groupBox2 and groupBox1
 * that can overwrite what the chain set. Combo lists must be filled before that read; last, the
 * wait window closes and this window is brought forward.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MSDN.Html.Editor;
using System.Drawing.Text;
using System.Threading;
using System.Drawing.Printing;
using JaldaRo;
using System.Net.Mail;
using System.ServiceProcess;
using RestSharp;

namespace ZalreRel
{
    public partial class Form1 : Form
    {


        /// <summary>
        /// Each stage has its own try, and the closing blocks sit outside the big one, so the
        /// window always opens. A stage that fails leaves its controls at the values set before it
        /// or at the designer's. Later stages overwrite earlier ones: the SettingTbl rows decide
        /// most visible values, and the link and upload pair is settled after them.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {



            // These boxes start ticked because the settings loop only touches a box when
            // SettingTbl has a row for it. With no row, the value set here is what the user sees.
            // It is also the loop's fallback for blank or unreadable values, so a missing row and
            // a bad row look the same.
            checksetforegroundwindow.Checked = true;

            checkisvisible.Checked = true;

            checkisminimized.Checked = true;

            screstore.Checked = true;

            scmaximize.Checked = true;

            scminimize.Checked = true;

            swrestore.Checked = true;

            swminimize.Checked = true;

            swmaximize.Checked = true;

            // issendmessage and ispostmessage both start ticked and are loaded from separate rows,
            // so both can stay on together.
            issendmessage.Checked = true;

            ispostmessage.Checked = true;

            sendkeyenter.Checked = true;

            // mouseclickbeforestart is left out of this list. With no row it keeps the designer
            // state, while a row for it falls back to unticked.
            senddownupenter.Checked = true;



            // Everything from here to the matching outer catch shares one empty handler. Any step
            // without a try of its own jumps straight there on failure. That covers the editor
            // resets, the SettingTbl Select and InsertParam. The jump skips the counters, the
            // licence check, the printer list and the whole settings load. The window is still
            // shown by the blocks after that catch.
            try
            {
                // Set by the SettingTbl check further down; the value given here is overwritten
                // before it is read.
                bool IsFound = false;

                // Stays an empty table until the SettingTbl read replaces it.
                System.Data.DataTable dtable = new DataTable();

                try
                {


                    // Set before the service is queried, so the name shows even when the query
                    // throws.
                    label145.Text = " Brasatix Pdf Windows Service";

                    // Constructing a ServiceController does not check that the service exists.
                    // Reading Status is what throws when it is not installed. That lands in the
                    // empty catch and leaves label146 and both buttons as the designer set them.
                    ServiceController ss = new ServiceController("BrasatixPdfWindowsService");

                    if (ss != null)
                    {
                        // Status is read once. A service that changes state afterwards is not
                        // shown until the window loads again.
                        switch (ss.Status)
                        {
                            // Running enables button29 and disables button28, and Stopped does the
                            // reverse. Only these two states touch the buttons.
                            case ServiceControllerStatus.Running:
                                {
                                    label146.Text = " Running";
                                    button28.Enabled = false;
                                    button29.Enabled = true;
                                    break;
                                }
                            case ServiceControllerStatus.Stopped:
                                {
                                    label146.Text = " Stopped";
                                    button28.Enabled = true;
                                    button29.Enabled = false;
                                    break;
                                }
                            // Paused, both pending states and any other state change only the
                            // label. button28 and button29 keep their earlier enabled state, so
                            // both can end up enabled or both disabled.
                            case ServiceControllerStatus.Paused:
                                {
                                    label146.Text = " Paused";
                                    break;
                                }
                            case ServiceControllerStatus.StopPending:
                                {
                                    label146.Text = " Stopping";
                                    break;
                                }
                            case ServiceControllerStatus.StartPending:
                                {
                                    label146.Text = " Starting";
                                    break;
                                }
                            default:
                                {
                                    // ContinuePending and PausePending are the enum's remaining
                                    // states, so those two show this text.
                                    label146.Text = " Status Changing";
                                    break;
                                }
                        }
                        // Close releases this controller's handle to the service; it neither
                        // starts nor stops the service.
                        ss.Close();
                    }
                }
                catch { }


                // start for create database

                try
                {
                    // Each schema step has its own empty catch, so a step that throws, for
                    // whatever reason, does not stop the steps after it. A real failure here shows
                    // nothing, and the form carries on with whichever tables exist.
                    SqliteDatabaseOperation.createDatabase();
                }
                catch
                {
                }

                // SettingTbl holds the key and value rows read near the end of this method. If it
                // cannot be created, the later Select throws and the whole settings load is
                // skipped.
                try
                {
                    SqliteDatabaseOperation.CreateSettingTblTable();
                }
                catch
                {
                }

                // WhatsappTempletTbl feeds dataGridView1 through loadData.
                try
                {
                    SqliteDatabaseOperation.CreateWhatsappTempletTblTable();
                }
                catch
                {
                }

                // LogicTbl feeds dataGridView2 and, through wgLogicAdd, the names in whatsapplogic
                // and wtlogic. Without it those two combos stay empty apart from "all".
                try
                {
                    SqliteDatabaseOperation.CreateLogicTblTable();
                }
                catch
                {
                }

                // SplitGrammerTbl feeds dataGridView4 through loadData3. It has to exist before
                // its IsEmail column is added below.
                try
                {
                    SqliteDatabaseOperation.CreateSplitGrammerTblTable();
                }
                catch
                {
                }

                try
                {
                    // Order matters: table, then column, then the two normalising updates. An
                    // update against a column that is not there throws and is swallowed like every
                    // other step, which leaves the rows untouched.
                    SqliteDatabaseOperation.AddSplitGrammerTblIsEmail();
                }
                catch
                {
                }

                try
                {
                    // First of two passes that leave IsEmail as exactly 'true' or 'false'. NULL
                    // needs a pass of its own. In SQL, `NULL != 'false'` gives NULL rather than
                    // true, so the next statement's WHERE never picks up a NULL row.
                    SqliteDatabaseOperation.Select1("Update SplitGrammerTbl set IsEmail = 'false' where IsEmail is null or trim(IsEmail) = ''  ");
                }
                catch
                {
                }
                try
                {
                    // Any value that does not read as true or false after trimming and lowercasing
                    // becomes 'false'. For example, 'yes' and '1' become 'false'. ' TRUE ' is left
                    // exactly as stored, because only the comparison is trimmed, not the column. A
                    // reader comparing the raw column with 'true' would therefore not match it.
                    SqliteDatabaseOperation.Select1("Update SplitGrammerTbl set IsEmail = 'false' where trim(lower(IsEmail)) != 'false' and  trim(lower(IsEmail)) != 'true' ");
                }
                catch
                {
                }

                try
                {
                    // RegexTbl feeds dataGridView3 through loadData2. It has to be created before
                    // AddRegexTblIsEmail runs.
                    SqliteDatabaseOperation.CreateRegexTblTable();
                }
                catch
                {
                }

                try
                {
                    // Same order as the SplitGrammerTbl steps: table, then IsEmail column, then
                    // the fills below.
                    SqliteDatabaseOperation.AddRegexTblIsEmail();
                }
                catch
                {
                }

                try
                {
                    // Same NULL-first pass as for SplitGrammerTbl, for the same reason: the next
                    // statement's `!=` test never selects a NULL row.
                    SqliteDatabaseOperation.Select1("Update RegexTbl set IsEmail = 'false' where IsEmail is null or trim(IsEmail) = '' ");
                }
                catch
                {
                }
                try
                {
                    // Same rule as for SplitGrammerTbl. Blanks and unknown words become 'false',
                    // and padded or mixed-case 'true' stays as stored.
                    SqliteDatabaseOperation.Select1("Update RegexTbl set IsEmail = 'false' where trim(lower(IsEmail)) != 'false' and  trim(lower(IsEmail)) != 'true' ");
                }
                catch
                {
                }

                try
                {
                    // WhatsAppLiveTemplateNameTbl is created next to WhatsAppLiveTbl; none of the
                    // six grids loaded below reads it.
                    SqliteDatabaseOperation.CreateWhatsAppLiveTemplateNameTblTable();
                }
                catch
                {
                }

                try
                {
                    // WhatsAppLiveTbl feeds dataGridView5 through loadData4 and gains its
                    // DateFormat column further down.
                    SqliteDatabaseOperation.CreateWhatsAppLiveTblTable();
                }
                catch
                {
                }

                try
                {
                    // EmailTbl feeds dataGridView166 through loadData5.
                    SqliteDatabaseOperation.CreateEmailTblTable();
                }
                catch
                {
                }


                #region

                try
                {
                    // The column comes before the fill below; the fill against a missing column
                    // would throw and be swallowed.
                    SqliteDatabaseOperation.AddWhatsAppLiveTblDateFormat();
                }
                catch
                {
                }

                try
                {
                    // Only NULL is replaced, with an empty string, so readers get text rather than
                    // NULL. Blank and non-blank formats are left as they are.
                    SqliteDatabaseOperation.Select1("Update WhatsAppLiveTbl set DateFormat = '' where DateFormat is null");
                }
                catch
                {
                }


                #endregion

                try
                {
                    // CreateIndex runs after every Create...Table call, so on a first run every
                    // table it could index already exists.
                    SqliteDatabaseOperation.CreateIndex();
                }
                catch
                {
                }

                // end for create database

                //start for WhatsAppGeneral
                context1 = "";

                // The logic tab's fields are blanked with a timeout of 120 here, then blanked
                // again with the same values after the lglogic items are added.
                lgtempid.Text = "";

                lglogicname.Text = "";

                lgsender.Text = "";

                lgapikey.Text = "";

                lgcaption.Text = "";

                // The logic timeout starts at "120", the same figure the cloud and email tabs use
                // as their starting timeout below.
                lgtimeout.Text = "120";

                // lglogic gets its items in code here. The SelectedIndex = 0 further down depends
                // on this having run and selects the first entry added here.
                lglogic.Items.Add("flowzy");

                // Items.Add appends after whatever the designer put in the list. Form1_Load runs
                // once per window, so these five entries are added once.
                lglogic.Items.Add("bot.brasatix.in");

                lglogic.Items.Add("wotsapp-campaign-get");

                lglogic.Items.Add("wotsapp-campaign-post");

                lglogic.Items.Add("wotsapp-campaign-dynamictemplate");

                // wtlogic gets a single item.
                wtlogic.Items.Add("all");

                // context is the template tab's mode. It and context1 are cleared before that
                // tab's fields are reset.
                context = "";

                context1 = "";

                wttempid.Text = "";

                // Template priority starts at "0", the same starting priority the cloud tab gets
                // below.
                wtpriority.Text = "0";

                wtmsg.Text = "";

                wttempid.Text = "";

                // The template editor starts blank and disabled. Nothing in this method enables it
                // again.
                wtpriority.Enabled = false;

                // Priority, message, logic and active are locked. wttempid is cleared but not
                // disabled here, so it keeps its designer Enabled state.
                wtmsg.Enabled = false;

                wtlogic.Enabled = false;

                wtactive.Enabled = false;


                context1 = "";

                lgtempid.Text = "";

                // Index 0 is valid only because items were added above.
                lglogic.SelectedIndex = 0;

                lglogicname.Text = "";

                lgsender.Text = "";

                lgapikey.Text = "";

                lgcaption.Text = "";

                lgtimeout.Text = "120";

                // All six logic fields end disabled, the lglogic combo included. lgtempid is
                // cleared but not locked.
                lglogic.Enabled = false;

                lglogicname.Enabled = false;

                lgsender.Enabled = false;

                lgapikey.Enabled = false;

                lgcaption.Enabled = false;

                lgtimeout.Enabled = false;


                // context2 is the grammar tab's mode, cleared before that tab's fields are reset.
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

                // A new grammar entry starts active but neither mobile nor email. On the
                // split-grammar tab below, sgactive starts unticked instead.
                gmactive.Checked = true;



                // Unlike the template and logic tabs, the grammar tab locks its ID box too, along
                // with all ten other fields.
                gmtempid.Enabled = false;

                gmname.Enabled = false;

                gmvalue.Enabled = false;

                gmjoin.Enabled = false;

                gmsubstart.Enabled = false;

                gmsubend.Enabled = false;

                gmapfirst.Enabled = false;

                gmaplast.Enabled = false;

                gmmobile.Enabled = false;

                gmemail.Enabled = false;

                gmactive.Enabled = false;



                // context4 is the split-grammar tab's mode.
                context4 = "";

                sgtempid.Text = "";

                // sgindex starts at "0", the only split-grammar text field that does not start
                // empty.
                sgindex.Text = "0";

                sgsplit.Text = "";

                sgjoin.Text = "";

                sgismob.Checked = false;

                sgemail.Checked = false;

                sgbefore.Checked = false;

                sgactive.Checked = false;

                // Nothing in this method adds items to sgstartmethod or sgendmethod, so index 0
                // relies on items already in the list. On an empty list this assignment throws.
                // With no try of its own, it skips everything up to the outer catch.
                sgstartmethod.SelectedIndex = 0;

                sgstartvalue.Text = "";

                sgendmethod.SelectedIndex = 0;

                sgendvalue.Text = "";

                sgreplacename.Text = "";

                sgsubend.Text = "";

                sgsusbstart.Text = "";

                sgappendfirst.Text = "";

                sgappendlast.Text = "";
               

                // Sixteen split-grammar controls are locked. sgtempid is cleared but stays as the
                // designer left it.
                sgreplacename.Enabled = false;

                sgsubend.Enabled = false;

                sgsusbstart.Enabled = false;

                sgappendfirst.Enabled = false;

                sgappendlast.Enabled = false;

                sgsplit.Enabled = false;

                sgjoin.Enabled = false;

                sgindex.Enabled = false;

                sgismob.Enabled = false;

                sgemail.Enabled = false;

                sgbefore.Enabled = false;

                sgactive.Enabled = false;

                sgstartmethod.Enabled = false;

                sgstartvalue.Enabled = false;

                sgendmethod.Enabled = false;

                sgendvalue.Enabled = false;



                // context5 is the cloud tab's mode.
                context5 = "";

                // wctempid is cleared but, like sgtempid, not locked below.
                wctempid.Text = "";

                // Runs before the wcourtag selection below. Index 0 needs at least one item in
                // wcourtag by then; an empty list throws into the outer catch.
                FillWhatsappOurTag();

                wcphoneid.Text = "";

                wcbid.Text = "";

                wcversion.Text = "";

                wctoken.Text = "";

                // wcdateformat starts blank, the same empty string the DateFormat update gives
                // NULL rows in WhatsAppLiveTbl.
                wcdateformat.Text = "";

                // -1 means no selection and needs no items, unlike the wcourtag selection below.
                wctemplate.SelectedIndex = -1;

                wccomponents.SelectedIndex = -1;

                // wctext starts ticked. The image, video and document boxes are only locked
                // further down and keep their designer Checked state.
                wctext.Checked = true;

                wctemplatetag.Text = "";

                wcourtag.SelectedIndex = 0;

                wcactive.Checked = true;

                wcpriority.Text = "0";

                wccode.Text = "en";

                wctimeout.Text = "120";

                // Seventeen cloud controls are locked here; wctempid alone is left as the designer
                // set it.
                wcphoneid.Enabled = false;

                wcbid.Enabled = false;

                wcversion.Enabled = false;

                wctoken.Enabled = false;

                wcdateformat.Enabled = false;

                wctemplate.Enabled = false;

                wccomponents.Enabled = false;

                wctext.Enabled = false;

                wctemplatetag.Enabled = false;

                wcourtag.Enabled = false;

                wcactive.Enabled = false;

                wcpriority.Enabled = false;

                wccode.Enabled = false;

                wctimeout.Enabled = false;

                // wcimage, wcvideo and wcdoc are locked, but this method sets no Checked value for
                // them.
                wcimage.Enabled = false;

                wcvideo.Enabled = false;

                wcdoc.Enabled = false;


                // context6 is the email tab's mode.
                context6 = "";

                emailtempid.Text = "";

                fromemailtxt.Text = "";

                // The password box starts empty; nothing in this method loads a saved password
                // into it.
                emailpasswordtxt.Text = "";

                authemailtxt.Text = "";

                sendemailtxt.Text = "";

                emailcctxt.Text = "";

                emailbcctxt.Text = "";

                emaildisplaytxt.Text = "";

                hosttxt.Text = "";

                // Port 587 is the standard SMTP submission port, and SSL starts ticked alongside
                // it.
                emailporttxt.Text = "587";

                emailtimeouttxt.Text = "120";

                enablesslchk.Checked = true;

                // HTML mail starts on and the plain-text option starts off.
                emailishtmlchk.Checked = true;

                sendtextonemailchk.Checked = false;

                emailactive.Checked = true;

                emailsubjecttxt.Text = "";

                // emailbodytxt is the HTML editor control, cleared through its InnerText property
                // rather than Text.
                emailbodytxt.InnerText = "";

                // All 17 email controls are locked, the ID box included.
                emailtempid.Enabled = false;

                fromemailtxt.Enabled = false;

                emailpasswordtxt.Enabled = false;

                authemailtxt.Enabled = false;

                sendemailtxt.Enabled = false;

                emailcctxt.Enabled = false;

                emailbcctxt.Enabled = false;

                emaildisplaytxt.Enabled = false;

                hosttxt.Enabled = false;

                emailporttxt.Enabled = false;

                emailtimeouttxt.Enabled = false;

                enablesslchk.Enabled = false;

                emailishtmlchk.Enabled = false;

                sendtextonemailchk.Enabled = false;

                emailactive.Enabled = false;

                emailsubjecttxt.Enabled = false;

                emailbodytxt.Enabled = false;

                //end WhatsAppGeneral

                #region


                try
                {

                    // Each header box field is nulled and then rebuilt, so AddHeaderCheckBox has
                    // to assign HeaderCheckBox. The next line dereferences it. A null there throws
                    // into the catch below, which shows the message and skips the remaining grids
                    // and every loadData call.
                    TotalCheckBoxes = 0;

                    // The counts start at 0 so nothing carries over before loadData sets the real
                    // totals.
                    TotalCheckedCheckBoxes = 0;

                    HeaderCheckBox = null;

                    // The flag starts lowered so row ticks recount normally.
                    IsHeaderCheckBoxClicked = false;

                    AddHeaderCheckBox();

                    // Only KeyUp and MouseClick are wired, not CheckedChanged. So when FillGrid or
                    // RowCheckBoxClick sets the box's Checked in code, no select-all starts.
                    HeaderCheckBox.KeyUp += new KeyEventHandler(HeaderCheckBox_KeyUp);

                    HeaderCheckBox.MouseClick += new MouseEventHandler(HeaderCheckBox_MouseClick);

                    // Grids and handlers are paired by name, not number. dataGridView1 takes the
                    // dataGridView6_* handlers, 2 takes 7, 3 takes 8, 4 takes 9, 5 takes 10, and
                    // 166 takes the 166 set. Renaming either side has to keep these pairs.
                    dataGridView1.CellValueChanged += new DataGridViewCellEventHandler(dataGridView6_CellValueChanged);

                    dataGridView1.CurrentCellDirtyStateChanged += new EventHandler(dataGridView6_CurrentCellDirtyStateChanged);

                    // CellPainting keeps the box over the first header cell whenever the grid
                    // repaints, such as after a resize or a horizontal scroll.
                    dataGridView1.CellPainting += new DataGridViewCellPaintingEventHandler(dataGridView6_CellPainting);


                    // The second grid repeats the same steps with the suffix-1 fields: reset,
                    // create the box, wire its keys and clicks, then hook the grid's three events.
                    TotalCheckBoxes1 = 0;

                    TotalCheckedCheckBoxes1 = 0;

                    HeaderCheckBox1 = null;

                    IsHeaderCheckBoxClicked1 = false;

                    AddHeaderCheckBox1();

                    HeaderCheckBox1.KeyUp += new KeyEventHandler(HeaderCheckBox_KeyUp1);

                    HeaderCheckBox1.MouseClick += new MouseEventHandler(HeaderCheckBox_MouseClick1);

                    dataGridView2.CellValueChanged += new DataGridViewCellEventHandler(dataGridView7_CellValueChanged);

                    dataGridView2.CurrentCellDirtyStateChanged += new EventHandler(dataGridView7_CurrentCellDirtyStateChanged);

                    dataGridView2.CellPainting += new DataGridViewCellPaintingEventHandler(dataGridView7_CellPainting);


                    // dataGridView3 uses the suffix-3 fields; there is no suffix-2 set.
                    TotalCheckBoxes3 = 0;

                    TotalCheckedCheckBoxes3 = 0;

                    HeaderCheckBox3 = null;

                    IsHeaderCheckBoxClicked3 = false;

                    AddHeaderCheckBox3();

                    HeaderCheckBox3.KeyUp += new KeyEventHandler(HeaderCheckBox_KeyUp3);

                    HeaderCheckBox3.MouseClick += new MouseEventHandler(HeaderCheckBox_MouseClick3);

                    dataGridView3.CellValueChanged += new DataGridViewCellEventHandler(dataGridView8_CellValueChanged);

                    dataGridView3.CurrentCellDirtyStateChanged += new EventHandler(dataGridView8_CurrentCellDirtyStateChanged);

                    dataGridView3.CellPainting += new DataGridViewCellPaintingEventHandler(dataGridView8_CellPainting);


                    TotalCheckBoxes4 = 0;

                    TotalCheckedCheckBoxes4 = 0;

                    HeaderCheckBox4 = null;

                    IsHeaderCheckBoxClicked4 = false;

                    AddHeaderCheckBox4();

                    HeaderCheckBox4.KeyUp += new KeyEventHandler(HeaderCheckBox_KeyUp4);

                    HeaderCheckBox4.MouseClick += new MouseEventHandler(HeaderCheckBox_MouseClick4);

                    dataGridView4.CellValueChanged += new DataGridViewCellEventHandler(dataGridView9_CellValueChanged);

                    dataGridView4.CurrentCellDirtyStateChanged += new EventHandler(dataGridView9_CurrentCellDirtyStateChanged);

                    dataGridView4.CellPainting += new DataGridViewCellPaintingEventHandler(dataGridView9_CellPainting);


                    TotalCheckBoxes5 = 0;

                    TotalCheckedCheckBoxes5 = 0;

                    HeaderCheckBox5 = null;

                    IsHeaderCheckBoxClicked5 = false;

                    AddHeaderCheckBox5();

                    HeaderCheckBox5.KeyUp += new KeyEventHandler(HeaderCheckBox_KeyUp5);

                    HeaderCheckBox5.MouseClick += new MouseEventHandler(HeaderCheckBox_MouseClick5);

                    dataGridView5.CellValueChanged += new DataGridViewCellEventHandler(dataGridView10_CellValueChanged);

                    dataGridView5.CurrentCellDirtyStateChanged += new EventHandler(dataGridView10_CurrentCellDirtyStateChanged);

                    dataGridView5.CellPainting += new DataGridViewCellPaintingEventHandler(dataGridView10_CellPainting);


                    TotalCheckBoxes6 = 0;

                    TotalCheckedCheckBoxes6 = 0;

                    HeaderCheckBox6 = null;

                    IsHeaderCheckBoxClicked6 = false;

                    // The header box methods for this grid are named with 166 while the fields use
                    // 6. The field and method names have to stay in step with this pairing.
                    AddHeaderCheckBox166();

                    HeaderCheckBox6.KeyUp += new KeyEventHandler(HeaderCheckBox_KeyUp166);

                    HeaderCheckBox6.MouseClick += new MouseEventHandler(HeaderCheckBox_MouseClick166);

                    dataGridView166.CellValueChanged += new DataGridViewCellEventHandler(dataGridView166_CellValueChanged1);

                    dataGridView166.CurrentCellDirtyStateChanged += new EventHandler(dataGridView166_CurrentCellDirtyStateChanged);

                    dataGridView166.CellPainting += new DataGridViewCellPaintingEventHandler(dataGridView166_CellPainting);


                    // Grids are loaded only after all six are wired. An exception at any earlier
                    // step in this block skips every load, not just that grid's.
                    loadData();

                    // LogicTbl goes into dataGridView2, shading rows whose IsActive shows "false".
                    loadData1();

                    // RegexTbl goes into dataGridView3, although the method that does it is
                    // loadData2.
                    loadData2();

                    // SplitGrammerTbl goes into dataGridView4.
                    loadData3();

                    // WhatsAppLiveTbl goes into dataGridView5.
                    loadData4();

                    // EmailTbl goes into dataGridView166, the last grid. A failure in any earlier
                    // load skips this one too, since all six share the catch below.
                    loadData5();

                }
                catch (Exception ex)
                {
                    // Shows only the message. Load runs before the form is first displayed, so
                    // this box appears before the settings window does.
                    MessageBox.Show(ex.Message);

                }
                #endregion


                try
                {
                    // The path is built from the startup folder, not from the LogFilePath setting,
                    // which is read later in this method. Changing logpathtxt does not move this
                    // file.
                    if (System.IO.File.Exists(Application.StartupPath + "\\userCount.txt"))
                    {
                        // The "0" start value is replaced by the file's full text on the next
                        // line.
                        string ll = "0";

                        // A read failure, such as a locked file, jumps to the empty catch and
                        // leaves label55 as the designer set it.
                        ll = System.IO.File.ReadAllText(Application.StartupPath + "\\userCount.txt");


                        int counter = 0;

                        try
                        {
                            // Convert.ToInt32(string) accepts surrounding white space, so a file
                            // holding "12" plus a newline reads as 12. Empty text, "12a", or
                            // anything past 2147483647 throws and falls back to 0. A negative
                            // number is kept as is.
                            counter = Convert.ToInt32(ll);
                        }
                        catch
                        {
                            counter = 0;
                        }

                        // A file holding "42" shows "Current Counter :- 42", and a file holding
                        // "abc" shows "Current Counter :- 0".
                        label55.Text = "Current Counter :- " + counter.ToString();
                    }
                    else
                    {
                        // A missing file is created holding "0", the count that JaldaRo's
                        // CounterFileWriter then raises.
                        System.IO.File.WriteAllText(Application.StartupPath + "\\userCount.txt", "0".ToString());
                        // The label shows 0 at once rather than reading back the file just
                        // written.
                        label55.Text = "Current Counter :- " + "0".ToString();
                    }
                }
                catch
                {
                }

                try
                {
                    // Same handling for PrintuserCount.txt and label56. The two files have separate try blocks,
                    // so a failure with one still leaves the other's label set.
                    if (System.IO.File.Exists(Application.StartupPath + "\\PrintuserCount.txt"))
                    {
                        string ll = "0";

                        ll = System.IO.File.ReadAllText(Application.StartupPath + "\\PrintuserCount.txt");


                        int counter1 = 0;

                        try
                        {
                            // Same parse as for userCount.txt: " 7 " reads as 7, while "7.0" falls
                            // back to 0.
                            counter1 = Convert.ToInt32(ll);
                        }
                        catch
                        {
                            counter1 = 0;
                        }

                        label56.Text = "Current Counter :- " + counter1.ToString();
                    }
                    else
                    {
                        System.IO.File.WriteAllText(Application.StartupPath + "\\PrintuserCount.txt", "0".ToString());
                        label56.Text = "Current Counter :- " + "0".ToString();
                    }
                }
                catch
                {
                }


                try
                {

                    // Dialog is built only to read AxActiveLock1 and is not shown here. Any
                    // exception leaves button5 and button13 in their earlier state and label65
                    // unchanged.
                    Dialog d = new Dialog();

                    // Registered disables button5 with new text and enables button13. Unregistered
                    // does the reverse and also shows the counter in label65; label65 is not
                    // touched when registered.
                    if (d.AxActiveLock1.RegisteredUser)
                    {
                        button5.Text = "Already Register";

                        button5.Enabled = false;

                        button13.Enabled = true;
                    }
                    else
                    {
                        label65.Text = "Current Counter :- " + d.AxActiveLock1.Counter;

                        button5.Text = "Register";

                        button5.Enabled = true;

                        button13.Enabled = false;
                    }
                }
                catch
                {
                }


                try
                {
                    // The blank first item is the "no printer" choice. Every empty or unreadable
                    // DefaultChainPrinter value below selects index 0, which only means "none"
                    // while this item stays first.
                    printernamecombo.Items.Add("");

                    // Names are added in the order InstalledPrinters returns them. A failure part
                    // way through leaves a partial list after the blank item.
                    foreach (String printer in PrinterSettings.InstalledPrinters)
                    {
                        // Names are added untrimmed. The DefaultChainPrinter match below trims
                        // both sides, so a stored name does not have to match the spacing exactly.
                        printernamecombo.Items.Add(printer);
                    }
                }
                catch
                {
                }

                // Called before the settings loop. Every combo the loop selects from must already
                // hold its items, because the loop only matches existing entries.
                wgLogicAdd();

                // Reset to false before the SettingTbl read, so only the row check below can set
                // it.
                IsFound = false;

                dtable = new System.Data.DataTable();

                // This call is outside any inner try. If the Select throws, control goes to the
                // outer empty catch and no setting is loaded at all.
                dtable = SqliteDatabaseOperation.Select("Select * from SettingTbl");


                try
                {
                    // A null table and a table with zero rows are treated alike: both lead to
                    // InsertParam and a second read.
                    if (dtable != null)
                    {
                        // One or more rows counts as found. Seeding happens here only when no row
                        // was read.
                        if (dtable.Rows.Count > 0)
                        {
                            IsFound = true;
                        }
                        else
                        {
                            IsFound = false;
                        }
                    }
                    else
                    {
                        IsFound = false;
                    }
                }
                catch
                {
                    // Any failure in the check counts as not found, so InsertParam runs.
                    IsFound = false;

                }

                if (!IsFound)
                {
                    // Seeds SettingTbl when nothing was read, then reads it again. If the second
                    // Select still yields null, the loop below throws on dtable.Rows and its catch
                    // shows the full exception text.
                    SqliteDatabaseOperation.InsertParam();

                    dtable = new System.Data.DataTable();

                    // The second read replaces the first, so the loop below sees any rows
                    // InsertParam added.
                    dtable = SqliteDatabaseOperation.Select("Select * from SettingTbl");
                }


                // This try wraps the whole loop. A failure outside the per-row tries ends the loop
                // and shows the exception, and rows already applied keep their values.
                try
                {


                    // Rows are applied in table order. Each branch just overwrites its control, so
                    // with two rows of the same Key the later row wins.
                    for (int i = 0; i < dtable.Rows.Count; i++)
                    {


                        // Each row has its own try. A row that throws loses only the rest of its
                        // own handling, and the following rows still load.
                        try
                        {

                            // Names match ignoring case and outer white space on both sides, so a
                            // row named "defaultchainprinter " matches. Inner spaces are kept, so
                            // "Default Chain Printer" does not match.
                            if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "DefaultChainPrinter".ToString().ToLower().Trim())
                            {
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    printernamecombo.SelectedIndex = 0;
                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    printernamecombo.SelectedIndex = 0;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    // A NULL column comes back as DBNull, whose text is empty.
                                    // NULL and blank values therefore both land here and pick the
                                    // blank first item.
                                    printernamecombo.SelectedIndex = 0;
                                }
                                else
                                {


                                    // The saved name is compared with each item's text after
                                    // trimming and lowercasing on both sides. If the printer is no
                                    // longer installed, nothing matches and SelectedIndex is left
                                    // as it was. On a freshly filled combo that is -1, not the
                                    // blank "none" item.
                                    for (int j = 0; j < printernamecombo.Items.Count; j++)
                                    {
                                        // Example: a stored " office printer " matches an item
                                        // "Office Printer". The break keeps the first match, so of
                                        // two items that differ only in case the earlier one wins.
                                        if (printernamecombo.GetItemText(printernamecombo.Items[j]).ToString().Trim().ToLower() == dtable.Rows[i]["Value"].ToString().ToLower().Trim())
                                        {
                                            printernamecombo.SelectedIndex = j;

                                            break;
                                        }
                                    }


                                }
                            }
                        }
                        catch
                        {
                            // Any exception in the printer block falls back to the blank "none"
                            // item.
                            printernamecombo.SelectedIndex = 0;
                        }

                        try
                        {

                            // Same lookup for papersize, over items that must already be in the
                            // list. Unlike the printer block, its catch leaves the selection as it
                            // was.
                            if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "papersize".ToString().ToLower().Trim())
                            {
                                // papersizetxt is a combo whose items come from the designer. With
                                // an empty list, SelectedIndex = 0 throws and the catch below
                                // leaves the combo as it was.
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    papersizetxt.SelectedIndex = 0;
                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    papersizetxt.SelectedIndex = 0;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    // Blank or NULL picks the first paper size in the list.
                                    papersizetxt.SelectedIndex = 0;
                                }
                                else
                                {


                                    for (int g = 0; g < papersizetxt.Items.Count; g++)
                                    {
                                        // Example: a stored "A4" matches an item " a4 " after
                                        // trimming and lowercasing. A size not in the list leaves
                                        // whatever the combo held before.
                                        if (papersizetxt.GetItemText(papersizetxt.Items[g]).ToString().Trim().ToLower() == dtable.Rows[i]["Value"].ToString().ToLower().Trim())
                                        {
                                            papersizetxt.SelectedIndex = g;

                                            break;
                                        }
                                    }


                                }
                            }


                        }
                        catch
                        {

                        }

                        //whatsapplogic

                        try
                        {
                            // A blank or unmatched value leaves whatsapplogic with no selection
                            // (-1). This block has its own try, separate from the long chain
                            // below.
                            if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "whatsapplogic".ToString().ToLower().Trim())
                            {
                                // whatsapplogic holds the LogicTbl names added by wgLogicAdd, so
                                // this value is a logic name, not an index.
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    whatsapplogic.SelectedIndex = -1;
                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    whatsapplogic.SelectedIndex = -1;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    // A stored "   " trims to blank and clears the selection.
                                    whatsapplogic.SelectedIndex = -1;
                                }
                                else
                                {


                                    for (int j = 0; j < whatsapplogic.Items.Count; j++)
                                    {
                                        // Example: a stored "sales " matches a logic named
                                        // "Sales". If that logic is no longer in LogicTbl, nothing
                                        // matches and the combo stays at -1, because wgLogicAdd
                                        // left it without a selection.
                                        if (whatsapplogic.GetItemText(whatsapplogic.Items[j]).ToString().Trim().ToLower() == dtable.Rows[i]["Value"].ToString().ToLower().Trim())
                                        {
                                            whatsapplogic.SelectedIndex = j;

                                            break;
                                        }
                                    }


                                }
                            }
                        }
                        catch
                        {
                            // Any failure in this block, such as a missing Value column, also
                            // clears the selection.
                            whatsapplogic.SelectedIndex = -1;
                        }

                        //PdfToImageFormat

                        try
                        {
                            // The long else-if chain starts here. At most one branch runs per row,
                            // and every row still goes on to the groupBox passes after the chain.
                            if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "PdfToImageFormat".ToString().ToLower().Trim())
                            {
                                // Stored code to combo index: "v" gives 0, "h" gives 1, and
                                // anything else, blank included, gives 2. The item order in the
                                // combo must keep that layout.
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    whatsapppdftoimagecombo.SelectedIndex = 2;
                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    whatsapppdftoimagecombo.SelectedIndex = 2;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    // A NULL column is DBNull and reads as blank, so it also gives
                                    // 2.
                                    whatsapppdftoimagecombo.SelectedIndex = 2;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "v")
                                {
                                    // " V " also gives 0, since the value is trimmed and
                                    // lowercased first.
                                    whatsapppdftoimagecombo.SelectedIndex = 0;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "h")
                                {
                                    // Only the single letter counts: "h" and " H " give 1, while
                                    // "hv" gives 2.
                                    whatsapppdftoimagecombo.SelectedIndex = 1;
                                }
                                else
                                {
                                    whatsapppdftoimagecombo.SelectedIndex = 2;

                                }
                            }
                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "checksetforegroundwindow".ToString().ToLower().Trim())
                            {
                                // Boolean rule shared by the window-handling boxes from here
                                // through senddownupenter. Only "true" or "false" after trimming
                                // and lowercasing is read as such. Blank or anything else, such as
                                // "1" or "yes", falls back to ticked, matching the ticks set at
                                // the top.
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    checksetforegroundwindow.Checked = true;



                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    checksetforegroundwindow.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    // NULL arrives as DBNull and reads as blank here, so it keeps
                                    // the box ticked, the same as a missing row.
                                    checksetforegroundwindow.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "true")
                                {
                                    checksetforegroundwindow.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "false")
                                {
                                    // Example: " FALSE " lowercases and trims to "false", and only
                                    // a value that reduces to "false" like that unticks this box.
                                    checksetforegroundwindow.Checked = false;

                                }

                                else
                                {
                                    checksetforegroundwindow.Checked = true;

                                }
                            }

                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "checkisvisible".ToString().ToLower().Trim())
                            {
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    checkisvisible.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    checkisvisible.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    checkisvisible.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "true")
                                {
                                    checkisvisible.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "false")
                                {
                                    // checkisvisible follows the same rule: "False" unticks it,
                                    // while "0" or "off" leaves it ticked.
                                    checkisvisible.Checked = false;

                                }

                                else
                                {
                                    checkisvisible.Checked = true;

                                }
                            }

                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "checkisminimized".ToString().ToLower().Trim())
                            {
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    checkisminimized.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    checkisminimized.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    checkisminimized.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "true")
                                {
                                    checkisminimized.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "false")
                                {
                                    // A stored "false" for checkisminimized unticks it; "no" keeps
                                    // the tick set at the top.
                                    checkisminimized.Checked = false;

                                }

                                else
                                {
                                    checkisminimized.Checked = true;

                                }
                            }

                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "screstore".ToString().ToLower().Trim())
                            {
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    screstore.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    screstore.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    screstore.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "true")
                                {
                                    screstore.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "false")
                                {
                                    // screstore unticks only on "false". A value such as "False"
                                    // followed by a tab also counts, because Trim removes tabs as
                                    // well as spaces.
                                    screstore.Checked = false;

                                }

                                else
                                {
                                    screstore.Checked = true;

                                }
                            }


                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "scmaximize".ToString().ToLower().Trim())
                            {
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    scmaximize.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    scmaximize.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    scmaximize.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "true")
                                {
                                    scmaximize.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "false")
                                {
                                    // For scmaximize, "falsey" is not "false", so it falls to the
                                    // ticked branch below.
                                    scmaximize.Checked = false;

                                }

                                else
                                {
                                    scmaximize.Checked = true;

                                }
                            }
                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "scminimize".ToString().ToLower().Trim())
                            {
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    scminimize.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    scminimize.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    scminimize.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "true")
                                {
                                    scminimize.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "false")
                                {
                                    // scminimize: "FALSE" unticks it, while "true " and blank both
                                    // leave it ticked.
                                    scminimize.Checked = false;

                                }

                                else
                                {
                                    scminimize.Checked = true;

                                }
                            }
                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "swrestore".ToString().ToLower().Trim())
                            {
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    swrestore.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    swrestore.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    swrestore.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "true")
                                {
                                    swrestore.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "false")
                                {
                                    // swrestore: "  False  " unticks it after trimming; "F" keeps
                                    // it ticked.
                                    swrestore.Checked = false;

                                }

                                else
                                {
                                    swrestore.Checked = true;

                                }
                            }
                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "swminimize".ToString().ToLower().Trim())
                            {
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    swminimize.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    swminimize.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    swminimize.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "true")
                                {
                                    swminimize.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "false")
                                {
                                    // swminimize: "0" is not read as false and leaves the box
                                    // ticked.
                                    swminimize.Checked = false;

                                }

                                else
                                {
                                    swminimize.Checked = true;

                                }
                            }
                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "swmaximize".ToString().ToLower().Trim())
                            {
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    swmaximize.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    swmaximize.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    swmaximize.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "true")
                                {
                                    swmaximize.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "false")
                                {
                                    // swmaximize: " false" with a leading space still unticks it.
                                    swmaximize.Checked = false;

                                }

                                else
                                {
                                    swmaximize.Checked = true;

                                }
                            }
                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "issendmessage".ToString().ToLower().Trim())
                            {
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    issendmessage.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    issendmessage.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    issendmessage.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "true")
                                {
                                    issendmessage.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "false")
                                {
                                    // issendmessage and ispostmessage come from separate rows, so
                                    // a stored "false" for one does not touch the other.
                                    issendmessage.Checked = false;

                                }

                                else
                                {
                                    issendmessage.Checked = true;

                                }
                            }
                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "ispostmessage".ToString().ToLower().Trim())
                            {
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    ispostmessage.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    ispostmessage.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    ispostmessage.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "true")
                                {
                                    ispostmessage.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "false")
                                {
                                    // ispostmessage: "FALSE" unticks it; "disabled" keeps it
                                    // ticked.
                                    ispostmessage.Checked = false;

                                }

                                else
                                {
                                    ispostmessage.Checked = true;

                                }
                            }
                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "sendkeyenter".ToString().ToLower().Trim())
                            {
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    sendkeyenter.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    sendkeyenter.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    sendkeyenter.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "true")
                                {
                                    sendkeyenter.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "false")
                                {
                                    // sendkeyenter: only "false" clears it, and an empty value
                                    // keeps the starting tick.
                                    sendkeyenter.Checked = false;

                                }

                                else
                                {
                                    sendkeyenter.Checked = true;

                                }
                            }
                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "senddownupenter".ToString().ToLower().Trim())
                            {
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    senddownupenter.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    senddownupenter.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    senddownupenter.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "true")
                                {
                                    senddownupenter.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "false")
                                {
                                    // senddownupenter is the last box here that falls back to
                                    // ticked. Most boxes after it fall back to unticked.
                                    senddownupenter.Checked = false;

                                }

                                else
                                {
                                    senddownupenter.Checked = true;

                                }
                            }
                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "mouseclickbeforestart".ToString().ToLower().Trim())
                            {
                                // mouseclickbeforestart falls back to unticked, unlike the
                                // window-handling boxes above. Only an explicit "true" turns it
                                // on.
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    mouseclickbeforestart.Checked = false;

                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    mouseclickbeforestart.Checked = false;

                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    mouseclickbeforestart.Checked = false;

                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "true")
                                {
                                    // Example: " TRUE " ticks mouseclickbeforestart, while "1" or
                                    // "yes" leaves it clear.
                                    mouseclickbeforestart.Checked = true;

                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "false")
                                {
                                    mouseclickbeforestart.Checked = false;

                                }

                                else
                                {
                                    mouseclickbeforestart.Checked = false;

                                }

                            }
                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadprocessstarttxt".ToString().ToLower().Trim())
                            {

                                // Numeric rule for the delay fields: the value is parsed with
                                // Convert.ToInt32 and written back as plain digits, so " 750 "
                                // shows as "750" and "+750" as "750". Blank, "7.5", "abc" or
                                // anything past Int32 range falls back to 500. Negative numbers
                                // pass through unchanged.
                                try
                                {

                                    if (dtable.Rows[i]["Value"] == null)
                                    {
                                        threadprocessstarttxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"] == null)
                                    {
                                        threadprocessstarttxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                    {
                                        threadprocessstarttxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() != "")
                                    {
                                        // When the column hands back a number rather than text,
                                        // Convert.ToInt32 rounds instead of failing, with halves
                                        // going to the even neighbour: 7.5 gives 8 and 6.5 gives
                                        // 6. A text "7.5" still fails and falls back to 500.
                                        threadprocessstarttxt.Text = Convert.ToInt32(dtable.Rows[i]["Value"]).ToString();
                                    }
                                    else
                                    {
                                        threadprocessstarttxt.Text = "500";
                                    }
                                }
                                catch
                                {
                                    // The catch covers any failed conversion. For example,
                                    // "2147483648" overflows Int32 and also ends here as 500.
                                    threadprocessstarttxt.Text = "500";
                                }

                            }
                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadmouseclicktxt".ToString().ToLower().Trim())
                            {

                                try
                                {

                                    if (dtable.Rows[i]["Value"] == null)
                                    {
                                        threadmouseclicktxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"] == null)
                                    {
                                        threadmouseclicktxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                    {
                                        threadmouseclicktxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() != "")
                                    {
                                        // Example: "0250" shows as "250", and "-10" stays "-10".
                                        // The key equals the box's Name, so if the box sits
                                        // directly in groupBox1, the raw-text pass below replaces
                                        // this parsed value.
                                        threadmouseclicktxt.Text = Convert.ToInt32(dtable.Rows[i]["Value"]).ToString();
                                    }
                                    else
                                    {
                                        threadmouseclicktxt.Text = "500";
                                    }
                                }
                                catch
                                {
                                    threadmouseclicktxt.Text = "500";
                                }

                            }
                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "mousepointy".ToString().ToLower().Trim())
                            {

                                try
                                {

                                    // The mouse point fields use the same numeric rule but fall
                                    // back to 200, not 500.
                                    if (dtable.Rows[i]["Value"] == null)
                                    {
                                        mousepointy.Text = "200";
                                    }
                                    else if (dtable.Rows[i]["Value"] == null)
                                    {
                                        mousepointy.Text = "200";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                    {
                                        mousepointy.Text = "200";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() != "")
                                    {
                                        // The parsed number is written back, so "  40" shows as
                                        // "40", while "40px" fails and shows "200".
                                        mousepointy.Text = Convert.ToInt32(dtable.Rows[i]["Value"]).ToString();
                                    }
                                    else
                                    {
                                        mousepointy.Text = "200";
                                    }
                                }
                                catch
                                {
                                    mousepointy.Text = "200";
                                }

                            }
                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "mousepointx".ToString().ToLower().Trim())
                            {

                                try
                                {

                                    if (dtable.Rows[i]["Value"] == null)
                                    {
                                        mousepointx.Text = "200";
                                    }
                                    else if (dtable.Rows[i]["Value"] == null)
                                    {
                                        mousepointx.Text = "200";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                    {
                                        mousepointx.Text = "200";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() != "")
                                    {
                                        // mousepointx: "1024" stays "1024"; "x" falls back to
                                        // "200".
                                        mousepointx.Text = Convert.ToInt32(dtable.Rows[i]["Value"]).ToString();
                                    }
                                    else
                                    {
                                        mousepointx.Text = "200";
                                    }
                                }
                                catch
                                {
                                    mousepointx.Text = "200";
                                }

                            }
                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadswminimizetxt".ToString().ToLower().Trim())
                            {

                                try
                                {

                                    if (dtable.Rows[i]["Value"] == null)
                                    {
                                        threadswminimizetxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"] == null)
                                    {
                                        threadswminimizetxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                    {
                                        threadswminimizetxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() != "")
                                    {
                                        // Convert.ToInt32 on text allows only an optional sign and
                                        // digits with outer white space. So "1,000" fails, with
                                        // its thousands separator, and shows "500".
                                        threadswminimizetxt.Text = Convert.ToInt32(dtable.Rows[i]["Value"]).ToString();
                                    }
                                    else
                                    {
                                        threadswminimizetxt.Text = "500";
                                    }
                                }
                                catch
                                {
                                    threadswminimizetxt.Text = "500";
                                }

                            }
                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadswmaximizetxt".ToString().ToLower().Trim())
                            {

                                try
                                {

                                    if (dtable.Rows[i]["Value"] == null)
                                    {
                                        threadswmaximizetxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"] == null)
                                    {
                                        threadswmaximizetxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                    {
                                        threadswmaximizetxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() != "")
                                    {
                                        // Example: "1000" shows as "1000", while "1e3" fails and
                                        // shows "500".
                                        threadswmaximizetxt.Text = Convert.ToInt32(dtable.Rows[i]["Value"]).ToString();
                                    }
                                    else
                                    {
                                        threadswmaximizetxt.Text = "500";
                                    }
                                }
                                catch
                                {
                                    threadswmaximizetxt.Text = "500";
                                }

                            }
                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadswrestoretxt".ToString().ToLower().Trim())
                            {

                                try
                                {

                                    if (dtable.Rows[i]["Value"] == null)
                                    {
                                        threadswrestoretxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"] == null)
                                    {
                                        threadswrestoretxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                    {
                                        threadswrestoretxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() != "")
                                    {
                                        // A value of "00" parses to 0 and shows "0". Zero is kept,
                                        // not replaced by 500.
                                        threadswrestoretxt.Text = Convert.ToInt32(dtable.Rows[i]["Value"]).ToString();
                                    }
                                    else
                                    {
                                        threadswrestoretxt.Text = "500";
                                    }
                                }
                                catch
                                {
                                    threadswrestoretxt.Text = "500";
                                }

                            }
                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadscminimizetxt".ToString().ToLower().Trim())
                            {

                                try
                                {

                                    if (dtable.Rows[i]["Value"] == null)
                                    {
                                        threadscminimizetxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"] == null)
                                    {
                                        threadscminimizetxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                    {
                                        threadscminimizetxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() != "")
                                    {
                                        // Example: "-0" parses to 0 and shows "0".
                                        threadscminimizetxt.Text = Convert.ToInt32(dtable.Rows[i]["Value"]).ToString();
                                    }
                                    else
                                    {
                                        threadscminimizetxt.Text = "500";
                                    }
                                }
                                catch
                                {
                                    threadscminimizetxt.Text = "500";
                                }

                            }

                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "createdwaittimetxt".ToString().ToLower().Trim())
                            {

                                try
                                {

                                    // createdwaittimetxt uses the same numeric rule with a
                                    // fallback of 20.
                                    if (dtable.Rows[i]["Value"] == null)
                                    {
                                        createdwaittimetxt.Text = "20";
                                    }
                                    else if (dtable.Rows[i]["Value"] == null)
                                    {
                                        createdwaittimetxt.Text = "20";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                    {
                                        createdwaittimetxt.Text = "20";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() != "")
                                    {
                                        // Example: "45" shows "45", and "forty" shows "20".
                                        createdwaittimetxt.Text = Convert.ToInt32(dtable.Rows[i]["Value"]).ToString();
                                    }
                                    else
                                    {
                                        createdwaittimetxt.Text = "20";
                                    }
                                }
                                catch
                                {
                                    createdwaittimetxt.Text = "20";
                                }

                            }

                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadscmaximizetxt".ToString().ToLower().Trim())
                            {

                                try
                                {

                                    if (dtable.Rows[i]["Value"] == null)
                                    {
                                        threadscmaximizetxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"] == null)
                                    {
                                        threadscmaximizetxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                    {
                                        threadscmaximizetxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() != "")
                                    {
                                        // Example: " +300 " shows as "300".
                                        threadscmaximizetxt.Text = Convert.ToInt32(dtable.Rows[i]["Value"]).ToString();
                                    }
                                    else
                                    {
                                        threadscmaximizetxt.Text = "500";
                                    }
                                }
                                catch
                                {
                                    threadscmaximizetxt.Text = "500";
                                }

                            }
                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadscrestoretxt".ToString().ToLower().Trim())
                            {

                                try
                                {

                                    if (dtable.Rows[i]["Value"] == null)
                                    {
                                        threadscrestoretxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"] == null)
                                    {
                                        threadscrestoretxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                    {
                                        threadscrestoretxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() != "")
                                    {
                                        // Example: "2147483647" is the largest value kept; one
                                        // more falls back to 500.
                                        threadscrestoretxt.Text = Convert.ToInt32(dtable.Rows[i]["Value"]).ToString();
                                    }
                                    else
                                    {
                                        threadscrestoretxt.Text = "500";
                                    }
                                }
                                catch
                                {
                                    threadscrestoretxt.Text = "500";
                                }

                            }

                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadcheckisminimizedtxt".ToString().ToLower().Trim())
                            {

                                try
                                {

                                    if (dtable.Rows[i]["Value"] == null)
                                    {
                                        threadcheckisminimizedtxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"] == null)
                                    {
                                        threadcheckisminimizedtxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                    {
                                        threadcheckisminimizedtxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() != "")
                                    {
                                        // Example: "3 00" has an inner space, fails to parse and
                                        // shows "500".
                                        threadcheckisminimizedtxt.Text = Convert.ToInt32(dtable.Rows[i]["Value"]).ToString();
                                    }
                                    else
                                    {
                                        threadcheckisminimizedtxt.Text = "500";
                                    }
                                }
                                catch
                                {
                                    threadcheckisminimizedtxt.Text = "500";
                                }

                            }

                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadcheckisvisibletxt".ToString().ToLower().Trim())
                            {

                                try
                                {

                                    if (dtable.Rows[i]["Value"] == null)
                                    {
                                        threadcheckisvisibletxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"] == null)
                                    {
                                        threadcheckisvisibletxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                    {
                                        threadcheckisvisibletxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() != "")
                                    {
                                        // Example: "750" shows "750"; a NULL column is DBNull,
                                        // reads as blank and shows "500".
                                        threadcheckisvisibletxt.Text = Convert.ToInt32(dtable.Rows[i]["Value"]).ToString();
                                    }
                                    else
                                    {
                                        threadcheckisvisibletxt.Text = "500";
                                    }
                                }
                                catch
                                {
                                    threadcheckisvisibletxt.Text = "500";
                                }

                            }

                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadchecksetforegroundwindowtxt".ToString().ToLower().Trim())
                            {

                                try
                                {

                                    if (dtable.Rows[i]["Value"] == null)
                                    {
                                        threadchecksetforegroundwindowtxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"] == null)
                                    {
                                        threadchecksetforegroundwindowtxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                    {
                                        threadchecksetforegroundwindowtxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() != "")
                                    {
                                        // Example: a lone "-" does not parse and shows "500".
                                        threadchecksetforegroundwindowtxt.Text = Convert.ToInt32(dtable.Rows[i]["Value"]).ToString();
                                    }
                                    else
                                    {
                                        threadchecksetforegroundwindowtxt.Text = "500";
                                    }
                                }
                                catch
                                {
                                    threadchecksetforegroundwindowtxt.Text = "500";
                                }

                            }

                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadbeforeimagecopytxt".ToString().ToLower().Trim())
                            {

                                try
                                {

                                    if (dtable.Rows[i]["Value"] == null)
                                    {
                                        threadbeforeimagecopytxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"] == null)
                                    {
                                        threadbeforeimagecopytxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                    {
                                        threadbeforeimagecopytxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() != "")
                                    {
                                        // Example: "0x1F4" is not plain decimal digits, so it
                                        // fails and shows "500".
                                        threadbeforeimagecopytxt.Text = Convert.ToInt32(dtable.Rows[i]["Value"]).ToString();
                                    }
                                    else
                                    {
                                        threadbeforeimagecopytxt.Text = "500";
                                    }
                                }
                                catch
                                {
                                    threadbeforeimagecopytxt.Text = "500";
                                }

                            }

                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadafterimagecopytxt".ToString().ToLower().Trim())
                            {

                                try
                                {

                                    if (dtable.Rows[i]["Value"] == null)
                                    {
                                        threadafterimagecopytxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"] == null)
                                    {
                                        threadafterimagecopytxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                    {
                                        threadafterimagecopytxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() != "")
                                    {
                                        // Example: "  100" shows "100", without the spaces.
                                        threadafterimagecopytxt.Text = Convert.ToInt32(dtable.Rows[i]["Value"]).ToString();
                                    }
                                    else
                                    {
                                        threadafterimagecopytxt.Text = "500";
                                    }
                                }
                                catch
                                {
                                    threadafterimagecopytxt.Text = "500";
                                }

                            }

                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadbeforeimagepastetxt".ToString().ToLower().Trim())
                            {

                                try
                                {

                                    if (dtable.Rows[i]["Value"] == null)
                                    {
                                        threadbeforeimagepastetxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"] == null)
                                    {
                                        threadbeforeimagepastetxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                    {
                                        threadbeforeimagepastetxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() != "")
                                    {
                                        // Example: the text "250.0" fails and shows "500".
                                        threadbeforeimagepastetxt.Text = Convert.ToInt32(dtable.Rows[i]["Value"]).ToString();
                                    }
                                    else
                                    {
                                        threadbeforeimagepastetxt.Text = "500";
                                    }
                                }
                                catch
                                {
                                    threadbeforeimagepastetxt.Text = "500";
                                }

                            }

                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadafterimagepastetxt".ToString().ToLower().Trim())
                            {

                                try
                                {

                                    if (dtable.Rows[i]["Value"] == null)
                                    {
                                        threadafterimagepastetxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"] == null)
                                    {
                                        threadafterimagepastetxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                    {
                                        threadafterimagepastetxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() != "")
                                    {
                                        // Example: "+0" shows "0".
                                        threadafterimagepastetxt.Text = Convert.ToInt32(dtable.Rows[i]["Value"]).ToString();
                                    }
                                    else
                                    {
                                        threadafterimagepastetxt.Text = "500";
                                    }
                                }
                                catch
                                {
                                    threadafterimagepastetxt.Text = "500";
                                }

                            }

                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadbeforecaptioncopytxt".ToString().ToLower().Trim())
                            {

                                try
                                {

                                    if (dtable.Rows[i]["Value"] == null)
                                    {
                                        threadbeforecaptioncopytxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"] == null)
                                    {
                                        threadbeforecaptioncopytxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                    {
                                        threadbeforecaptioncopytxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() != "")
                                    {
                                        // Example: "99999999999" is past Int32 range and shows
                                        // "500".
                                        threadbeforecaptioncopytxt.Text = Convert.ToInt32(dtable.Rows[i]["Value"]).ToString();
                                    }
                                    else
                                    {
                                        threadbeforecaptioncopytxt.Text = "500";
                                    }
                                }
                                catch
                                {
                                    threadbeforecaptioncopytxt.Text = "500";
                                }

                            }

                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadaftercaptioncopytxt".ToString().ToLower().Trim())
                            {

                                try
                                {

                                    if (dtable.Rows[i]["Value"] == null)
                                    {
                                        threadaftercaptioncopytxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"] == null)
                                    {
                                        threadaftercaptioncopytxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                    {
                                        threadaftercaptioncopytxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() != "")
                                    {
                                        // Example: "600" shows "600", while "six hundred" shows
                                        // "500".
                                        threadaftercaptioncopytxt.Text = Convert.ToInt32(dtable.Rows[i]["Value"]).ToString();
                                    }
                                    else
                                    {
                                        threadaftercaptioncopytxt.Text = "500";
                                    }
                                }
                                catch
                                {
                                    threadaftercaptioncopytxt.Text = "500";
                                }

                            }
                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadbeforecaptionpastetxt".ToString().ToLower().Trim())
                            {

                                try
                                {

                                    if (dtable.Rows[i]["Value"] == null)
                                    {
                                        threadbeforecaptionpastetxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"] == null)
                                    {
                                        threadbeforecaptionpastetxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                    {
                                        threadbeforecaptionpastetxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() != "")
                                    {
                                        // Example: "-500" is kept as "-500", because negative
                                        // numbers pass through.
                                        threadbeforecaptionpastetxt.Text = Convert.ToInt32(dtable.Rows[i]["Value"]).ToString();
                                    }
                                    else
                                    {
                                        threadbeforecaptionpastetxt.Text = "500";
                                    }
                                }
                                catch
                                {
                                    threadbeforecaptionpastetxt.Text = "500";
                                }

                            }

                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadaftercaptionpastetxt".ToString().ToLower().Trim())
                            {

                                try
                                {

                                    if (dtable.Rows[i]["Value"] == null)
                                    {
                                        threadaftercaptionpastetxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"] == null)
                                    {
                                        threadaftercaptionpastetxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                    {
                                        threadaftercaptionpastetxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() != "")
                                    {
                                        // Example: "0010" shows "10".
                                        threadaftercaptionpastetxt.Text = Convert.ToInt32(dtable.Rows[i]["Value"]).ToString();
                                    }
                                    else
                                    {
                                        threadaftercaptionpastetxt.Text = "500";
                                    }
                                }
                                catch
                                {
                                    threadaftercaptionpastetxt.Text = "500";
                                }

                            }


                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadbeforemsgcopytxt".ToString().ToLower().Trim())
                            {

                                try
                                {

                                    if (dtable.Rows[i]["Value"] == null)
                                    {
                                        threadbeforemsgcopytxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"] == null)
                                    {
                                        threadbeforemsgcopytxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                    {
                                        threadbeforemsgcopytxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() != "")
                                    {
                                        // Example: " 350 " shows "350". If this box is a direct
                                        // child of groupBox1 under the same Name, the raw-text
                                        // pass later shows " 350 " instead.
                                        threadbeforemsgcopytxt.Text = Convert.ToInt32(dtable.Rows[i]["Value"]).ToString();
                                    }
                                    else
                                    {
                                        threadbeforemsgcopytxt.Text = "500";
                                    }
                                }
                                catch
                                {
                                    threadbeforemsgcopytxt.Text = "500";
                                }

                            }

                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadaftermsgcopytxt".ToString().ToLower().Trim())
                            {

                                try
                                {

                                    if (dtable.Rows[i]["Value"] == null)
                                    {
                                        threadaftermsgcopytxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"] == null)
                                    {
                                        threadaftermsgcopytxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                    {
                                        threadaftermsgcopytxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() != "")
                                    {
                                        // Example: "12.0" as text fails and shows "500".
                                        threadaftermsgcopytxt.Text = Convert.ToInt32(dtable.Rows[i]["Value"]).ToString();
                                    }
                                    else
                                    {
                                        threadaftermsgcopytxt.Text = "500";
                                    }
                                }
                                catch
                                {
                                    threadaftermsgcopytxt.Text = "500";
                                }

                            }
                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadbeforemsgpastetxt".ToString().ToLower().Trim())
                            {

                                try
                                {

                                    if (dtable.Rows[i]["Value"] == null)
                                    {
                                        threadbeforemsgpastetxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"] == null)
                                    {
                                        threadbeforemsgpastetxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                    {
                                        threadbeforemsgpastetxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() != "")
                                    {
                                        // Example: "2000" shows "2000"; the value has no upper
                                        // limit below Int32's maximum.
                                        threadbeforemsgpastetxt.Text = Convert.ToInt32(dtable.Rows[i]["Value"]).ToString();
                                    }
                                    else
                                    {
                                        threadbeforemsgpastetxt.Text = "500";
                                    }
                                }
                                catch
                                {
                                    threadbeforemsgpastetxt.Text = "500";
                                }

                            }

                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadaftermsgpastetxt".ToString().ToLower().Trim())
                            {

                                try
                                {

                                    if (dtable.Rows[i]["Value"] == null)
                                    {
                                        threadaftermsgpastetxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"] == null)
                                    {
                                        threadaftermsgpastetxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                    {
                                        threadaftermsgpastetxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() != "")
                                    {
                                        // Example: "--5" fails and shows "500".
                                        threadaftermsgpastetxt.Text = Convert.ToInt32(dtable.Rows[i]["Value"]).ToString();
                                    }
                                    else
                                    {
                                        threadaftermsgpastetxt.Text = "500";
                                    }
                                }
                                catch
                                {
                                    threadaftermsgpastetxt.Text = "500";
                                }

                            }

                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadbeforesendentertxt".ToString().ToLower().Trim())
                            {

                                try
                                {

                                    if (dtable.Rows[i]["Value"] == null)
                                    {
                                        threadbeforesendentertxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"] == null)
                                    {
                                        threadbeforesendentertxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                    {
                                        threadbeforesendentertxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() != "")
                                    {
                                        // Example: "1 " shows "1".
                                        threadbeforesendentertxt.Text = Convert.ToInt32(dtable.Rows[i]["Value"]).ToString();
                                    }
                                    else
                                    {
                                        threadbeforesendentertxt.Text = "500";
                                    }
                                }
                                catch
                                {
                                    threadbeforesendentertxt.Text = "500";
                                }

                            }
                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadaftersendentertxt".ToString().ToLower().Trim())
                            {

                                try
                                {

                                    if (dtable.Rows[i]["Value"] == null)
                                    {
                                        threadaftersendentertxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"] == null)
                                    {
                                        threadaftersendentertxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                    {
                                        threadaftersendentertxt.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() != "")
                                    {
                                        // Example: "abc" shows "500", and "0" shows "0".
                                        threadaftersendentertxt.Text = Convert.ToInt32(dtable.Rows[i]["Value"]).ToString();
                                    }
                                    else
                                    {
                                        threadaftersendentertxt.Text = "500";
                                    }
                                }
                                catch
                                {
                                    threadaftersendentertxt.Text = "500";
                                }

                            }
                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "SendMsgMethod".ToString().ToLower().Trim())
                            {
                                // Stored "1" and "2" map in reverse: "2" selects index 0 and "1"
                                // selects index 1. Blank or any other value selects 1, the same as
                                // "1".
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    whatsappsendcombo.SelectedIndex = 1;
                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    whatsappsendcombo.SelectedIndex = 1;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    // NULL arrives as DBNull with empty text, so it selects 1 as
                                    // well.
                                    whatsappsendcombo.SelectedIndex = 1;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "2")
                                {
                                    // Example: " 2 " selects index 0 after trimming.
                                    whatsappsendcombo.SelectedIndex = 0;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "1")
                                {
                                    whatsappsendcombo.SelectedIndex = 1;
                                }

                                else
                                {
                                    // Example: "3" or "two" selects index 1, the same as "1".
                                    whatsappsendcombo.SelectedIndex = 1;
                                }
                            }
                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "PdfFilePath".ToString().ToLower().Trim())
                            {
                                // Path rule: blank falls back to a folder under the startup path
                                // with a trailing backslash. A non-blank value is used as stored
                                // and untrimmed; only the blank test trims. So "  " becomes the
                                // default, while " C:\Out\" keeps its leading space.
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    // Example: with the program in C:\App, a blank value gives
                                    // "C:\App\PDF\".
                                    pdffiletxt.Text = Application.StartupPath + "\\PDF\\";
                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    pdffiletxt.Text = Application.StartupPath + "\\PDF\\";
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    pdffiletxt.Text = Application.StartupPath + "\\PDF\\";
                                }
                                else
                                {
                                    // A stored "D:\Out" without a trailing backslash is kept as it
                                    // is; no backslash is added.
                                    pdffiletxt.Text = dtable.Rows[i]["Value"].ToString();
                                }
                            }

                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "PdfToImagePath".ToString().ToLower().Trim())
                            {
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    // Blank gives the Image folder under the startup path, for
                                    // example "C:\App\Image\".
                                    imagepathtxt.Text = Application.StartupPath + "\\Image\\";
                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    imagepathtxt.Text = Application.StartupPath + "\\Image\\";
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    imagepathtxt.Text = Application.StartupPath + "\\Image\\";
                                }
                                else
                                {
                                    imagepathtxt.Text = dtable.Rows[i]["Value"].ToString();
                                }
                            }
                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "QRPath".ToString().ToLower().Trim())
                            {
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    // Blank gives the QR folder under the startup path, ending in
                                    // a backslash.
                                    QrPathtxt.Text = Application.StartupPath + "\\QR\\";
                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    QrPathtxt.Text = Application.StartupPath + "\\QR\\";
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    QrPathtxt.Text = Application.StartupPath + "\\QR\\";
                                }
                                else
                                {
                                    QrPathtxt.Text = dtable.Rows[i]["Value"].ToString();
                                }
                            }
                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "textfilepathtxt".ToString().ToLower().Trim())
                            {
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    // The key is "textfilepathtxt", named after the box, unlike
                                    // the other path keys.
                                    TextFilePathtxt.Text = Application.StartupPath + "\\TXT\\";
                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    TextFilePathtxt.Text = Application.StartupPath + "\\TXT\\";
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    TextFilePathtxt.Text = Application.StartupPath + "\\TXT\\";
                                }
                                else
                                {
                                    TextFilePathtxt.Text = dtable.Rows[i]["Value"].ToString();
                                }
                            }
                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "watchfolderpath".ToString().ToLower().Trim())
                            {
                                // Unlike the other folders, watchFolderPath has no startup-path
                                // fallback; blank stays empty.
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    watchFolderPath.Text = "";
                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    watchFolderPath.Text = "";
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    watchFolderPath.Text = "";
                                }
                                else
                                {
                                    // A non-blank watch folder is copied untrimmed, so a value
                                    // ending in a space keeps the space.
                                    watchFolderPath.Text = dtable.Rows[i]["Value"].ToString();
                                }
                            }
                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "BMPPath".ToString().ToLower().Trim())
                            {
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    // Blank gives the BMP folder under the startup path.
                                    BmpPathtxt.Text = Application.StartupPath + "\\BMP\\";
                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    BmpPathtxt.Text = Application.StartupPath + "\\BMP\\";
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    BmpPathtxt.Text = Application.StartupPath + "\\BMP\\";
                                }
                                else
                                {
                                    BmpPathtxt.Text = dtable.Rows[i]["Value"].ToString();
                                }
                            }
                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "MargeImagePath".ToString().ToLower().Trim())
                            {
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    // Blank gives the MargeImage folder under the startup path;
                                    // the name is used as spelled.
                                    margeimagetxt.Text = Application.StartupPath + "\\MargeImage\\";
                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    margeimagetxt.Text = Application.StartupPath + "\\MargeImage\\";
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    margeimagetxt.Text = Application.StartupPath + "\\MargeImage\\";
                                }
                                else
                                {
                                    margeimagetxt.Text = dtable.Rows[i]["Value"].ToString();
                                }
                            }
                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "LogFilePath".ToString().ToLower().Trim())
                            {
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    // Blank gives the LogFile folder under the startup path.
                                    logpathtxt.Text = Application.StartupPath + "\\LogFile\\";
                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    logpathtxt.Text = Application.StartupPath + "\\LogFile\\";
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    logpathtxt.Text = Application.StartupPath + "\\LogFile\\";
                                }
                                else
                                {
                                    logpathtxt.Text = dtable.Rows[i]["Value"].ToString();
                                }
                            }
                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "enabledisplayqr".ToString().ToLower().Trim())
                            {
                                // Several keys differ from their control names, such as
                                // enabledisplayqr for displayqrchk, PrintLog for logchk,
                                // EnableWhatsApp for whatsappchk, UploadFile for cloudchk,
                                // OpenMobDialog for whatsappopenmobilechk and dialogchainprinter
                                // for opendialogchainprinterchk. The key string, not the control
                                // name, ties a stored row to its box.
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    displayqrchk.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    displayqrchk.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    displayqrchk.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "true")
                                {
                                    // Example: "True" ticks displayqrchk, while "yes" leaves it
                                    // clear.
                                    displayqrchk.Checked = true;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "false")
                                {
                                    displayqrchk.Checked = false;
                                }

                                else
                                {
                                    displayqrchk.Checked = false;
                                }
                            }

                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "UploadFileUrlMethod".ToString().ToLower().Trim())
                            {
                                // Only the chosen radio is set true. Setting Checked on a radio
                                // clears the others that share its container, as long as AutoCheck
                                // is on. Blank and unknown values pick post.
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    cloudpostradio.Checked = true;
                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    cloudpostradio.Checked = true;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    cloudpostradio.Checked = true;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "get")
                                {
                                    // Example: " GET " selects the get radio; "put" falls back to
                                    // post.
                                    cloudgetradio.Checked = true;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "post")
                                {
                                    cloudpostradio.Checked = true;
                                }

                                else
                                {
                                    cloudpostradio.Checked = true;
                                }
                            }

                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "multiplesendmob".ToString().ToLower().Trim())
                            {
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    multiplesendmob.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    multiplesendmob.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    multiplesendmob.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "true")
                                {
                                    // multiplesendmob ticks only on "true"; blank, NULL and "1"
                                    // all leave it clear.
                                    multiplesendmob.Checked = true;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "false")
                                {
                                    multiplesendmob.Checked = false;
                                }

                                else
                                {
                                    multiplesendmob.Checked = false;
                                }
                            }


                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "oncreated".ToString().ToLower().Trim())
                            {
                                // oncreated, onrenamed, onchanged and ondeleted map to checkBox1
                                // through checkBox4 in that order, and all fall back to unticked.
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    checkBox1.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    checkBox1.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    checkBox1.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "true")
                                {
                                    // Example: "TRUE" ticks checkBox1, while "created" leaves it
                                    // clear.
                                    checkBox1.Checked = true;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "false")
                                {
                                    checkBox1.Checked = false;
                                }

                                else
                                {
                                    checkBox1.Checked = false;
                                }
                            }

                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "onrenamed".ToString().ToLower().Trim())
                            {
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    checkBox2.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    checkBox2.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    checkBox2.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "true")
                                {
                                    // Example: " true" ticks checkBox2; "on" leaves it clear.
                                    checkBox2.Checked = true;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "false")
                                {
                                    checkBox2.Checked = false;
                                }

                                else
                                {
                                    checkBox2.Checked = false;
                                }
                            }

                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "onchanged".ToString().ToLower().Trim())
                            {
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    checkBox3.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    checkBox3.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    checkBox3.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "true")
                                {
                                    // Example: "True " ticks checkBox3; an empty value clears it.
                                    checkBox3.Checked = true;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "false")
                                {
                                    checkBox3.Checked = false;
                                }

                                else
                                {
                                    checkBox3.Checked = false;
                                }
                            }

                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "ondeleted".ToString().ToLower().Trim())
                            {
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    checkBox4.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    checkBox4.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    checkBox4.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "true")
                                {
                                    // Example: "TrUe" ticks checkBox4, since case is ignored.
                                    checkBox4.Checked = true;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "false")
                                {
                                    checkBox4.Checked = false;
                                }

                                else
                                {
                                    checkBox4.Checked = false;
                                }
                            }

                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "gsocr".ToString().ToLower().Trim())
                            {
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    gsocr.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    gsocr.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    gsocr.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "true")
                                {
                                    // gsocr and sgocr are separate keys with separate boxes; each
                                    // ticks only on "true".
                                    gsocr.Checked = true;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "false")
                                {
                                    gsocr.Checked = false;
                                }

                                else
                                {
                                    gsocr.Checked = false;
                                }
                            }

                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "confirmwhatsappsend".ToString().ToLower().Trim())
                            {
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    confirmwhatsappsend.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    confirmwhatsappsend.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    confirmwhatsappsend.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "true")
                                {
                                    // Example: "True " ticks confirmwhatsappsend, and a blank
                                    // value clears it.
                                    confirmwhatsappsend.Checked = true;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "false")
                                {
                                    confirmwhatsappsend.Checked = false;
                                }

                                else
                                {
                                    confirmwhatsappsend.Checked = false;
                                }
                            }

                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "confirmsendemail".ToString().ToLower().Trim())
                            {
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    confirmsendemail.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    confirmsendemail.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    confirmsendemail.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "true")
                                {
                                    // confirmsendemail: "y" or "1" leave it clear.
                                    confirmsendemail.Checked = true;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "false")
                                {
                                    confirmsendemail.Checked = false;
                                }

                                else
                                {
                                    confirmsendemail.Checked = false;
                                }
                            }


                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "sgocr".ToString().ToLower().Trim())
                            {
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    sgocr.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    sgocr.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    sgocr.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "true")
                                {
                                    // sgocr: " TRUE " counts after trimming and ticks the box.
                                    sgocr.Checked = true;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "false")
                                {
                                    sgocr.Checked = false;
                                }

                                else
                                {
                                    sgocr.Checked = false;
                                }
                            }

                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "generatepdf2text".ToString().ToLower().Trim())
                            {
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    generatepdf2text.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    generatepdf2text.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    generatepdf2text.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "true")
                                {
                                    // generatepdf2text: "true" ticks it; anything else, NULL
                                    // included, clears it.
                                    generatepdf2text.Checked = true;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "false")
                                {
                                    generatepdf2text.Checked = false;
                                }

                                else
                                {
                                    generatepdf2text.Checked = false;
                                }
                            }

                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "wcenable".ToString().ToLower().Trim())
                            {
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    wcenable.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    wcenable.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    wcenable.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "true")
                                {
                                    // wcenable: "true" ticks it, and "enabled" leaves it clear.
                                    wcenable.Checked = true;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "false")
                                {
                                    wcenable.Checked = false;
                                }

                                else
                                {
                                    wcenable.Checked = false;
                                }
                            }

                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "sgenable".ToString().ToLower().Trim())
                            {
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    sgenable.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    sgenable.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    sgenable.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "true")
                                {
                                    // sgenable: " True " ticks it; "t" leaves it clear.
                                    sgenable.Checked = true;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "false")
                                {
                                    sgenable.Checked = false;
                                }

                                else
                                {
                                    sgenable.Checked = false;
                                }
                            }

                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "gsenable".ToString().ToLower().Trim())
                            {
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    gsenable.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    gsenable.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    gsenable.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "true")
                                {
                                    // gsenable: "TRUE" ticks it; an empty value clears it.
                                    gsenable.Checked = true;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "false")
                                {
                                    gsenable.Checked = false;
                                }

                                else
                                {
                                    gsenable.Checked = false;
                                }
                            }

                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "confirmdialogmultiplesend".ToString().ToLower().Trim())
                            {
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    confirmdialogmultiplesend.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    confirmdialogmultiplesend.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    confirmdialogmultiplesend.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "true")
                                {
                                    // confirmdialogmultiplesend: "true" ticks it; "yes" leaves it
                                    // clear.
                                    confirmdialogmultiplesend.Checked = true;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "false")
                                {
                                    confirmdialogmultiplesend.Checked = false;
                                }

                                else
                                {
                                    confirmdialogmultiplesend.Checked = false;
                                }
                            }

                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "whwatsappthirdparty".ToString().ToLower().Trim())
                            {
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    whwatsappthirdparty.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    whwatsappthirdparty.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    whwatsappthirdparty.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "true")
                                {
                                    // The key is matched as spelled, whwatsappthirdparty, apart
                                    // from case and outer spaces.
                                    whwatsappthirdparty.Checked = true;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "false")
                                {
                                    whwatsappthirdparty.Checked = false;
                                }

                                else
                                {
                                    whwatsappthirdparty.Checked = false;
                                }
                            }


                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "PrintLog".ToString().ToLower().Trim())
                            {
                                // PrintLog follows the off-by-default boolean rule: only "true"
                                // ticks logchk.
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    logchk.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    logchk.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    logchk.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "true")
                                {
                                    logchk.Checked = true;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "false")
                                {
                                    logchk.Checked = false;
                                }

                                else
                                {
                                    logchk.Checked = false;
                                }
                            }

                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "enableemailchk".ToString().ToLower().Trim())
                            {
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    enableemailchk.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    enableemailchk.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    enableemailchk.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "true")
                                {
                                    // enableemailchk: "True" ticks it; "1" leaves it clear.
                                    enableemailchk.Checked = true;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "false")
                                {
                                    enableemailchk.Checked = false;
                                }

                                else
                                {
                                    enableemailchk.Checked = false;
                                }
                            }

                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "OpenMobDialog".ToString().ToLower().Trim())
                            {
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    whatsappopenmobilechk.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    whatsappopenmobilechk.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    whatsappopenmobilechk.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "true")
                                {
                                    // Example: " true " ticks whatsappopenmobilechk.
                                    whatsappopenmobilechk.Checked = true;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "false")
                                {
                                    whatsappopenmobilechk.Checked = false;
                                }

                                else
                                {
                                    whatsappopenmobilechk.Checked = false;
                                }
                            }
                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "EnableWhatsApp".ToString().ToLower().Trim())
                            {
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    whatsappchk.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    whatsappchk.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    whatsappchk.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "true")
                                {
                                    // Example: "TRUE" ticks whatsappchk, while "enabled" leaves it
                                    // clear.
                                    whatsappchk.Checked = true;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "false")
                                {
                                    whatsappchk.Checked = false;
                                }

                                else
                                {
                                    whatsappchk.Checked = false;
                                }
                            }
                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "enablechainprinter".ToString().ToLower().Trim())
                            {
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    enablechainprinterchk.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    enablechainprinterchk.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    enablechainprinterchk.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "true")
                                {
                                    // enablechainprinterchk ticks only on "true"; a NULL column
                                    // clears it.
                                    enablechainprinterchk.Checked = true;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "false")
                                {
                                    enablechainprinterchk.Checked = false;
                                }

                                else
                                {
                                    enablechainprinterchk.Checked = false;
                                }
                            }
                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "dialogchainprinter".ToString().ToLower().Trim())
                            {
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    opendialogchainprinterchk.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    opendialogchainprinterchk.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    opendialogchainprinterchk.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "true")
                                {
                                    // Example: "true" ticks opendialogchainprinterchk; "open"
                                    // leaves it clear.
                                    opendialogchainprinterchk.Checked = true;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "false")
                                {
                                    opendialogchainprinterchk.Checked = false;
                                }

                                else
                                {
                                    opendialogchainprinterchk.Checked = false;
                                }
                            }
                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "sendwhatsapplinkchk".ToString().ToLower().Trim())
                            {
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    sendwhatsapplinkchk.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    sendwhatsapplinkchk.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    sendwhatsapplinkchk.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "true")
                                {
                                    // A "true" here can later force cloudchk on, through the link
                                    // and upload rule applied after the loop.
                                    sendwhatsapplinkchk.Checked = true;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "false")
                                {
                                    sendwhatsapplinkchk.Checked = false;
                                }

                                else
                                {
                                    sendwhatsapplinkchk.Checked = false;
                                }
                            }
                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "UploadFile".ToString().ToLower().Trim())
                            {
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    cloudchk.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    cloudchk.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    cloudchk.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "true")
                                {
                                    // A "false" here can be overridden after the loop if
                                    // sendwhatsapplinkchk ended up ticked.
                                    cloudchk.Checked = true;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "false")
                                {
                                    cloudchk.Checked = false;
                                }

                                else
                                {
                                    cloudchk.Checked = false;
                                }
                            }
                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "UploadFileUrl".ToString().ToLower().Trim())
                            {
                                // The URL is copied as stored and untrimmed; a blank value gives
                                // an empty box.
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    cloudurltxt.Text = "";
                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    cloudurltxt.Text = "";
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    cloudurltxt.Text = "";
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() != "")
                                {
                                    // The raw value is kept, so a URL stored with a trailing space
                                    // keeps that space.
                                    cloudurltxt.Text = dtable.Rows[i]["Value"].ToString();
                                }
                                else
                                {
                                    cloudurltxt.Text = dtable.Rows[i]["Value"].ToString();
                                }
                            }
                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "filefilter".ToString().ToLower().Trim())
                            {
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    watchfolderfilefiltertxt.Text = "";
                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    watchfolderfilefiltertxt.Text = "";
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    watchfolderfilefiltertxt.Text = "";
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() != "")
                                {
                                    // The filter is copied untrimmed into
                                    // watchfolderfilefiltertxt, so " *.pdf" keeps its leading
                                    // space.
                                    watchfolderfilefiltertxt.Text = dtable.Rows[i]["Value"].ToString();
                                }
                                else
                                {
                                    watchfolderfilefiltertxt.Text = dtable.Rows[i]["Value"].ToString();
                                }
                            }

                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "mobilelistmultiple".ToString().ToLower().Trim())
                            {
                                // Stored as one line with "@@" between entries and shown one entry
                                // per line, so "111@@222" becomes two lines. Each "@@" becomes a
                                // line break, so "111@@@@222" leaves an empty line in between.
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    mobilelistmultiple.Text = "";
                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    mobilelistmultiple.Text = "";
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    mobilelistmultiple.Text = "";
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() != "")
                                {
                                    mobilelistmultiple.Text = dtable.Rows[i]["Value"].ToString().Replace("@@", Environment.NewLine);
                                }
                                else
                                {
                                    mobilelistmultiple.Text = dtable.Rows[i]["Value"].ToString().Replace("@@", Environment.NewLine);
                                }
                            }

                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "dpitxt".ToString().ToLower().Trim())
                            {

                                try
                                {

                                    // dpitxt uses the numeric rule with a fallback of 300.
                                    if (dtable.Rows[i]["Value"] == null)
                                    {
                                        dpitxt.Text = "300";
                                    }
                                    else if (dtable.Rows[i]["Value"] == null)
                                    {
                                        dpitxt.Text = "300";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                    {
                                        dpitxt.Text = "300";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() != "")
                                    {
                                        // Example: "600" shows "600", while "600dpi" shows "300".
                                        dpitxt.Text = Convert.ToInt32(dtable.Rows[i]["Value"]).ToString();
                                    }
                                    else
                                    {
                                        dpitxt.Text = "300";
                                    }
                                }
                                catch
                                {
                                    dpitxt.Text = "300";
                                }

                            }

                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "UploadFileUrlTimeOut".ToString().ToLower().Trim())
                            {

                                try
                                {

                                    if (dtable.Rows[i]["Value"] == null)
                                    {
                                        // Blank gives 120, the same starting timeout the cloud and
                                        // email tabs get.
                                        cloudtimeouttxt.Text = "120";
                                    }
                                    else if (dtable.Rows[i]["Value"] == null)
                                    {
                                        cloudtimeouttxt.Text = "120";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                    {
                                        cloudtimeouttxt.Text = "120";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() != "")
                                    {
                                        // Example: "60" shows "60"; "1.5" as text shows "120".
                                        cloudtimeouttxt.Text = Convert.ToInt32(dtable.Rows[i]["Value"]).ToString();
                                    }
                                    else
                                    {
                                        cloudtimeouttxt.Text = "120";
                                    }
                                }
                                catch
                                {
                                    cloudtimeouttxt.Text = "120";
                                }

                            }

                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "pastetime".ToString().ToLower().Trim())
                            {

                                try
                                {

                                    if (dtable.Rows[i]["Value"] == null)
                                    {
                                        pastetime.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"] == null)
                                    {
                                        pastetime.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                    {
                                        pastetime.Text = "500";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() != "")
                                    {
                                        // Example: "750" shows "750", and "0.75" shows "500". The
                                        // key equals the box's Name, so the groupBox1 raw-text
                                        // pass can overwrite this if the box sits directly in that
                                        // group.
                                        pastetime.Text = Convert.ToInt32(dtable.Rows[i]["Value"]).ToString();
                                    }
                                    else
                                    {
                                        pastetime.Text = "500";
                                    }
                                }
                                catch
                                {
                                    pastetime.Text = "500";
                                }

                            }

                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "DisplayQRType".ToString().ToLower().Trim())
                            {
                                // Values "both", "app" and "device" pick their radios; blank or
                                // unknown picks the app radio. This relies on the same radio
                                // grouping as above to clear the other two.
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    displayqrredio.Checked = true;
                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    displayqrredio.Checked = true;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    displayqrredio.Checked = true;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "both")
                                {
                                    // Example: " BOTH " selects displayqrbothredio.
                                    displayqrbothredio.Checked = true;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "app")
                                {
                                    displayqrredio.Checked = true;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "device")
                                {
                                    // "device" selects displayqrdeviceeredio; "devices" falls back
                                    // to the app radio.
                                    displayqrdeviceeredio.Checked = true;
                                }

                                else
                                {
                                    displayqrredio.Checked = true;
                                }
                            }
                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "notisendtype".ToString().ToLower().Trim())
                            {
                                // Only "command" picks NotiCommandRadio. Everything else, blank
                                // included, picks NotiAsyncRadio.
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    NotiAsyncRadio.Checked = true;
                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    NotiAsyncRadio.Checked = true;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    NotiAsyncRadio.Checked = true;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "async")
                                {
                                    NotiAsyncRadio.Checked = true;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "command")
                                {
                                    // Example: " Command " selects NotiCommandRadio after trimming
                                    // and lowercasing.
                                    NotiCommandRadio.Checked = true;
                                }

                                else
                                {
                                    NotiAsyncRadio.Checked = true;
                                }
                            }
                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "CommandType".ToString().ToLower().Trim())
                            {
                                // Only "async" ticks this box; "sync", blank and any other value
                                // leave it clear.
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    displayasynccommandchk.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    displayasynccommandchk.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    displayasynccommandchk.Checked = false;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "async")
                                {
                                    // Example: "ASYNC" ticks displayasynccommandchk.
                                    displayasynccommandchk.Checked = true;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "sync")
                                {
                                    displayasynccommandchk.Checked = false;
                                }

                                else
                                {
                                    displayasynccommandchk.Checked = false;
                                }
                            }

                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "SendEnter".ToString().ToLower().Trim())
                            {
                                // SendEnter falls back to ticked, so only an explicit "false"
                                // clears it.
                                if (dtable.Rows[i]["Value"] == null)
                                {
                                    whatsappsendenterchk.Checked = true;
                                }
                                else if (dtable.Rows[i]["Value"] == null)
                                {
                                    whatsappsendenterchk.Checked = true;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                {
                                    whatsappsendenterchk.Checked = true;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "true")
                                {
                                    whatsappsendenterchk.Checked = true;
                                }
                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "false")
                                {
                                    // Example: "False" clears it, while "off" leaves it ticked.
                                    whatsappsendenterchk.Checked = false;
                                }

                                else
                                {
                                    whatsappsendenterchk.Checked = true;
                                }
                            }
                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "qrwidth".ToString().ToLower().Trim())
                            {

                                try
                                {

                                    // The value is parsed from its text form under the same rule:
                                    // blank or unparsable gives 300.
                                    if (dtable.Rows[i]["Value"] == null)
                                    {
                                        qrwtxt.Text = "300";
                                    }
                                    else if (dtable.Rows[i]["Value"] == null)
                                    {
                                        qrwtxt.Text = "300";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                    {
                                        qrwtxt.Text = "300";
                                    }
                                    else
                                    {
                                        // The value is turned into text first, so a number stored
                                        // as 7.5 becomes "7.5" and falls back to 300. The delay
                                        // fields above would round it instead.
                                        qrwtxt.Text = Convert.ToInt32(dtable.Rows[i]["Value"].ToString()).ToString();
                                    }
                                }
                                catch
                                {
                                    qrwtxt.Text = "300";
                                }

                            }

                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "CloseProccessAfterSecond".ToString().ToLower().Trim())
                            {

                                try
                                {

                                    // The key is matched as spelled here, apart from case; a row
                                    // spelled differently is not read. The fallback is 30.
                                    if (dtable.Rows[i]["Value"] == null)
                                    {
                                        closeprocesstxt.Text = "30";
                                    }
                                    else if (dtable.Rows[i]["Value"] == null)
                                    {
                                        closeprocesstxt.Text = "30";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                    {
                                        closeprocesstxt.Text = "30";
                                    }
                                    else
                                    {
                                        // Example: "45" shows "45", and "45s" shows "30".
                                        closeprocesstxt.Text = Convert.ToInt32(dtable.Rows[i]["Value"].ToString()).ToString();
                                    }
                                }
                                catch
                                {
                                    closeprocesstxt.Text = "30";
                                }

                            }
                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "sendwhatsapprulnotxt".ToString().ToLower().Trim())
                            {

                                try
                                {

                                    // Copied as text with no parsing; blank gives an empty box.
                                    if (dtable.Rows[i]["Value"] == null)
                                    {
                                        sendwhatsapprulnotxt.Text = "";
                                    }
                                    else if (dtable.Rows[i]["Value"] == null)
                                    {
                                        sendwhatsapprulnotxt.Text = "";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                    {
                                        sendwhatsapprulnotxt.Text = "";
                                    }
                                    else
                                    {
                                        // Copied untrimmed: " abc " keeps its spaces.
                                        sendwhatsapprulnotxt.Text = dtable.Rows[i]["Value"].ToString().ToString();
                                    }
                                }
                                catch
                                {
                                    sendwhatsapprulnotxt.Text = "";
                                }

                            }
                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "OpenTimeForMsgBox".ToString().ToLower().Trim())
                            {

                                try
                                {

                                    if (dtable.Rows[i]["Value"] == null)
                                    {
                                        // OpenTimeForMsgBox fills openinputmobiletxt. Blank, NULL
                                        // or unparsable text gives 15.
                                        openinputmobiletxt.Text = "15";
                                    }
                                    else if (dtable.Rows[i]["Value"] == null)
                                    {
                                        openinputmobiletxt.Text = "15";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                    {
                                        openinputmobiletxt.Text = "15";
                                    }
                                    else
                                    {
                                        // Example: "20" shows "20", and "20.5" shows "15".
                                        openinputmobiletxt.Text = Convert.ToInt32(dtable.Rows[i]["Value"].ToString()).ToString();
                                    }
                                }
                                catch
                                {
                                    openinputmobiletxt.Text = "15";
                                }

                            }

                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "qrmargin".ToString().ToLower().Trim())
                            {

                                try
                                {

                                    if (dtable.Rows[i]["Value"] == null)
                                    {
                                        // Margins fall back to 0 rather than to a size: blank,
                                        // NULL or "none" gives "0".
                                        qrmargintxt.Text = "0";
                                    }
                                    else if (dtable.Rows[i]["Value"] == null)
                                    {
                                        qrmargintxt.Text = "0";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                    {
                                        qrmargintxt.Text = "0";
                                    }
                                    else
                                    {
                                        // Example: " 10 " shows "10"; "-5" stays "-5".
                                        qrmargintxt.Text = Convert.ToInt32(dtable.Rows[i]["Value"].ToString()).ToString();
                                    }
                                }
                                catch
                                {
                                    qrmargintxt.Text = "0";
                                }

                            }

                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "bmpmargin".ToString().ToLower().Trim())
                            {

                                try
                                {

                                    if (dtable.Rows[i]["Value"] == null)
                                    {
                                        bmpmargintxt.Text = "0";
                                    }
                                    else if (dtable.Rows[i]["Value"] == null)
                                    {
                                        bmpmargintxt.Text = "0";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                    {
                                        bmpmargintxt.Text = "0";
                                    }
                                    else
                                    {
                                        // Example: "8" shows "8"; "8px" shows "0".
                                        bmpmargintxt.Text = Convert.ToInt32(dtable.Rows[i]["Value"].ToString()).ToString();
                                    }
                                }
                                catch
                                {
                                    bmpmargintxt.Text = "0";
                                }

                            }

                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "qrheigth".ToString().ToLower().Trim())
                            {

                                try
                                {

                                    // "qrheigth" and "bmpheigth" are the key spellings read here;
                                    // rows keyed any other way are ignored.
                                    if (dtable.Rows[i]["Value"] == null)
                                    {
                                        qrhtxt.Text = "300";
                                    }
                                    else if (dtable.Rows[i]["Value"] == null)
                                    {
                                        qrhtxt.Text = "300";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                    {
                                        qrhtxt.Text = "300";
                                    }
                                    else
                                    {
                                        // Example: "480" shows "480"; "480.0" shows "300".
                                        qrhtxt.Text = Convert.ToInt32(dtable.Rows[i]["Value"].ToString()).ToString();
                                    }
                                }
                                catch
                                {
                                    qrhtxt.Text = "300";
                                }

                            }

                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "bmpwidth".ToString().ToLower().Trim())
                            {

                                try
                                {

                                    if (dtable.Rows[i]["Value"] == null)
                                    {
                                        bmpwtxt.Text = "300";
                                    }
                                    else if (dtable.Rows[i]["Value"] == null)
                                    {
                                        bmpwtxt.Text = "300";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                    {
                                        bmpwtxt.Text = "300";
                                    }
                                    else
                                    {
                                        // Example: "+640" shows "640".
                                        bmpwtxt.Text = Convert.ToInt32(dtable.Rows[i]["Value"].ToString()).ToString();
                                    }
                                }
                                catch
                                {
                                    bmpwtxt.Text = "300";
                                }

                            }

                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "countrycode".ToString().ToLower().Trim())
                            {

                                try
                                {

                                    // Parsed as an integer, so a plus sign and leading zeros are
                                    // dropped: "+0091" shows as "91". Blank or non-digits fall
                                    // back to 91.
                                    if (dtable.Rows[i]["Value"] == null)
                                    {
                                        countrycodetxt.Text = "91";
                                    }
                                    else if (dtable.Rows[i]["Value"] == null)
                                    {
                                        countrycodetxt.Text = "91";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                    {
                                        countrycodetxt.Text = "91";
                                    }
                                    else
                                    {
                                        // Example: "+1" shows "1", and "044" shows "44".
                                        countrycodetxt.Text = Convert.ToInt32(dtable.Rows[i]["Value"].ToString()).ToString();
                                    }
                                }
                                catch
                                {
                                    countrycodetxt.Text = "91";
                                }

                            }


                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "bmpheigth".ToString().ToLower().Trim())
                            {

                                try
                                {

                                    if (dtable.Rows[i]["Value"] == null)
                                    {
                                        bmphtxt.Text = "300";
                                    }
                                    else if (dtable.Rows[i]["Value"] == null)
                                    {
                                        bmphtxt.Text = "300";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                    {
                                        bmphtxt.Text = "300";
                                    }
                                    else
                                    {
                                        // Example: "0" shows "0"; "tall" shows "300".
                                        bmphtxt.Text = Convert.ToInt32(dtable.Rows[i]["Value"].ToString()).ToString();
                                    }
                                }
                                catch
                                {
                                    bmphtxt.Text = "300";
                                }

                            }

                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "deviceexepath".ToString().ToLower().Trim())
                            {

                                try
                                {

                                    // deviceexepath, CommandText, FindGrammer and WhatsappMsg are
                                    // copied untouched. Only the blank test trims, so a value made
                                    // only of spaces also ends up empty.
                                    if (dtable.Rows[i]["Value"] == null)
                                    {
                                        deviceexepath.Text = "";
                                    }
                                    else if (dtable.Rows[i]["Value"] == null)
                                    {
                                        deviceexepath.Text = "";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                    {
                                        deviceexepath.Text = "";
                                    }
                                    else
                                    {
                                        // Example: a path stored with a trailing space keeps the
                                        // space.
                                        deviceexepath.Text = dtable.Rows[i]["Value"].ToString().ToString();
                                    }
                                }
                                catch
                                {
                                    deviceexepath.Text = "";
                                }

                            }
                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "CommandText".ToString().ToLower().Trim())
                            {

                                try
                                {

                                    if (dtable.Rows[i]["Value"] == null)
                                    {
                                        displayqrcommandtxt.Text = "";
                                    }
                                    else if (dtable.Rows[i]["Value"] == null)
                                    {
                                        displayqrcommandtxt.Text = "";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                    {
                                        displayqrcommandtxt.Text = "";
                                    }
                                    else
                                    {
                                        // CommandText fills displayqrcommandtxt with the stored
                                        // text unchanged.
                                        displayqrcommandtxt.Text = dtable.Rows[i]["Value"].ToString().ToString();
                                    }
                                }
                                catch
                                {
                                    displayqrcommandtxt.Text = "";
                                }

                            }

                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "FindGrammer".ToString().ToLower().Trim())
                            {

                                try
                                {

                                    if (dtable.Rows[i]["Value"] == null)
                                    {
                                        grammerfindvaluetxt.Text = "";
                                    }
                                    else if (dtable.Rows[i]["Value"] == null)
                                    {
                                        grammerfindvaluetxt.Text = "";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                    {
                                        grammerfindvaluetxt.Text = "";
                                    }
                                    else
                                    {
                                        // FindGrammer fills grammerfindvaluetxt with the stored
                                        // text unchanged.
                                        grammerfindvaluetxt.Text = dtable.Rows[i]["Value"].ToString().ToString();
                                    }
                                }
                                catch
                                {
                                    grammerfindvaluetxt.Text = "";
                                }

                            }

                            else if (dtable.Rows[i]["Key"].ToString().ToLower().Trim() == "WhatsappMsg".ToString().ToLower().Trim())
                            {

                                try
                                {

                                    if (dtable.Rows[i]["Value"] == null)
                                    {
                                        whatsappmsgtxt.Text = "";
                                    }
                                    else if (dtable.Rows[i]["Value"] == null)
                                    {
                                        whatsappmsgtxt.Text = "";
                                    }
                                    else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                    {
                                        whatsappmsgtxt.Text = "";
                                    }
                                    else
                                    {
                                        // WhatsappMsg fills whatsappmsgtxt, and any line breaks
                                        // stored in the value stay in Text. mobilelistmultiple, by
                                        // contrast, uses "@@" as its separator.
                                        whatsappmsgtxt.Text = dtable.Rows[i]["Value"].ToString().ToString();
                                    }
                                }
                                catch
                                {
                                    whatsappmsgtxt.Text = "";
                                }

                            }



                            // Second pass over every row. Check boxes in groupBox2 are matched by
                            // their visible Text, with all spaces removed and lowercased. A box
                            // labelled "Auto Save" matches a Key "autosave". Only the row
                            // name is trimmed, not stripped of inner spaces, so a Key "auto
                            // save" never matches.
                            try
                            {

                                // This pass runs for every row, including rows already handled by
                                // the chain above. A box in groupBox2 whose text matches one of
                                // those names is set a second time, and this later value wins. Its
                                // fallback is unchecked, not checked. So a stored "yes" that the
                                // chain read as checked can end up unchecked here.
                                foreach (Control c in groupBox2.Controls)
                                {
                                    // Each control has its own try, so one control that throws
                                    // does not stop the rest of the group.
                                    try
                                    {
                                        // Only direct children of groupBox2 are visited. A box
                                        // inside a panel within the group is never matched.
                                        if (c is CheckBox)
                                        {
                                            // A mnemonic ampersand stays in the text, so a box
                                            // captioned "&Auto Save" gives "&autosave" and does
                                            // not match a key "autosave".
                                            if (c.Text.ToString().Trim().Replace(" ", "").ToLower() == dtable.Rows[i]["Key"].ToString().ToLower().Trim())
                                            {
                                                if (dtable.Rows[i]["Value"] == null)
                                                {
                                                    (c as CheckBox).Checked = false;
                                                }
                                                else if (dtable.Rows[i]["Value"] == null)
                                                {
                                                    (c as CheckBox).Checked = false;
                                                }
                                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                                {
                                                    (c as CheckBox).Checked = false;
                                                }
                                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "true")
                                                {
                                                    (c as CheckBox).Checked = true;
                                                }
                                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "false")
                                                {
                                                    (c as CheckBox).Checked = false;
                                                }

                                                else
                                                {
                                                    (c as CheckBox).Checked = false;
                                                }
                                            }
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }

                            }
                            catch
                            {
                            }



                            // The groupBox1 pass has its own try, apart from the groupBox2 pass
                            // above, so a failure in one still lets the other run.
                            try
                            {

                                // Same pass for groupBox1. Check boxes are matched by Text as
                                // above, and text boxes by Name, lowercased with spaces removed.
                                foreach (Control c in groupBox1.Controls)
                                {
                                    try
                                    {
                                        if (c is CheckBox)
                                        {
                                            // Check boxes in groupBox1 follow the same caption
                                            // rule as groupBox2. For example, a box captioned
                                            // "Enable Log" matches the key "enablelog".
                                            if (c.Text.ToString().Trim().Replace(" ", "").ToLower() == dtable.Rows[i]["Key"].ToString().ToLower().Trim())
                                            {
                                                if (dtable.Rows[i]["Value"] == null)
                                                {
                                                    (c as CheckBox).Checked = false;
                                                }
                                                else if (dtable.Rows[i]["Value"] == null)
                                                {
                                                    (c as CheckBox).Checked = false;
                                                }
                                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                                {
                                                    (c as CheckBox).Checked = false;
                                                }
                                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "true")
                                                {
                                                    (c as CheckBox).Checked = true;
                                                }
                                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "false")
                                                {
                                                    (c as CheckBox).Checked = false;
                                                }

                                                else
                                                {
                                                    (c as CheckBox).Checked = false;
                                                }
                                            }
                                        }


                                        // Text boxes match on Name, not Text, because their Text
                                        // holds the value.
                                        if (c is TextBox)
                                        {
                                            // The four colour keys hold a colour as one signed
                                            // 32-bit ARGB number, which Color.FromArgb(int)
                                            // unpacks. For example, -16711936 is 0xFF00FF00,
                                            // opaque green. The box text is cleared and the colour
                                            // is shown only as BackColor. The key must match and
                                            // the box Name must equal it too.
                                            if ("warncolortxt" == dtable.Rows[i]["Key"].ToString().ToLower().Trim() && c.Name.ToString().Trim().Replace(" ", "").ToLower() == dtable.Rows[i]["Key"].ToString().ToLower().Trim())
                                            {
                                                // Only values from -16777216 to -1 have an alpha
                                                // byte of 255. WinForms rejects a back colour below
                                                // full opacity on a control without
                                                // transparent-background support, such as TextBox.
                                                // So a value like 16711680, alpha 0, throws and
                                                // leaves the box empty with its colour unchanged.
                                                if (dtable.Rows[i]["Value"] == null)
                                                {
                                                    (c as TextBox).Text = "";
                                                }
                                                else if (dtable.Rows[i]["Value"] == null)
                                                {
                                                    (c as TextBox).Text = "";
                                                }
                                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                                {
                                                    (c as TextBox).Text = "";
                                                }
                                                else
                                                {
                                                    // Text is cleared before the parse. A value that
                                                    // does not parse, such as "red" or a number past
                                                    // Int32 range, leaves the box empty with its
                                                    // BackColor unchanged.
                                                    try
                                                    {
                                                        (c as TextBox).Text = "";
                                                        (c as TextBox).BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(dtable.Rows[i]["Value"].ToString()));
                                                    }
                                                    catch
                                                    {
                                                        (c as TextBox).Text = "";
                                                    }
                                                }

                                            }
                                            else if ("infocolortxt" == dtable.Rows[i]["Key"].ToString().ToLower().Trim() && c.Name.ToString().Trim().Replace(" ", "").ToLower() == dtable.Rows[i]["Key"].ToString().ToLower().Trim())
                                            {
                                                // infocolortxt uses the same rule; for example,
                                                // -65536 is 0xFFFF0000, opaque red.
                                                if (dtable.Rows[i]["Value"] == null)
                                                {
                                                    (c as TextBox).Text = "";
                                                }
                                                else if (dtable.Rows[i]["Value"] == null)
                                                {
                                                    (c as TextBox).Text = "";
                                                }
                                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                                {
                                                    (c as TextBox).Text = "";
                                                }
                                                else
                                                {
                                                    try
                                                    {
                                                        (c as TextBox).Text = "";
                                                        (c as TextBox).BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(dtable.Rows[i]["Value"].ToString()));
                                                    }
                                                    catch
                                                    {
                                                        (c as TextBox).Text = "";
                                                    }
                                                }

                                            }
                                            else if ("failcolortxt" == dtable.Rows[i]["Key"].ToString().ToLower().Trim() && c.Name.ToString().Trim().Replace(" ", "").ToLower() == dtable.Rows[i]["Key"].ToString().ToLower().Trim())
                                            {
                                                // failcolortxt: -16777216 is 0xFF000000, opaque
                                                // black.
                                                if (dtable.Rows[i]["Value"] == null)
                                                {
                                                    (c as TextBox).Text = "";
                                                }
                                                else if (dtable.Rows[i]["Value"] == null)
                                                {
                                                    (c as TextBox).Text = "";
                                                }
                                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                                {
                                                    (c as TextBox).Text = "";
                                                }
                                                else
                                                {
                                                    try
                                                    {
                                                        (c as TextBox).Text = "";
                                                        (c as TextBox).BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(dtable.Rows[i]["Value"].ToString()));
                                                    }
                                                    catch
                                                    {
                                                        (c as TextBox).Text = "";
                                                    }
                                                }

                                            }
                                            else if ("successcolortxt" == dtable.Rows[i]["Key"].ToString().ToLower().Trim() && c.Name.ToString().Trim().Replace(" ", "").ToLower() == dtable.Rows[i]["Key"].ToString().ToLower().Trim())
                                            {
                                                // successcolortxt: -1 is 0xFFFFFFFF, opaque white.
                                                if (dtable.Rows[i]["Value"] == null)
                                                {
                                                    (c as TextBox).Text = "";
                                                }
                                                else if (dtable.Rows[i]["Value"] == null)
                                                {
                                                    (c as TextBox).Text = "";
                                                }
                                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                                {
                                                    (c as TextBox).Text = "";
                                                }
                                                else
                                                {
                                                    try
                                                    {
                                                        (c as TextBox).Text = "";
                                                        (c as TextBox).BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(dtable.Rows[i]["Value"].ToString()));
                                                    }
                                                    catch
                                                    {
                                                        (c as TextBox).Text = "";
                                                    }
                                                }

                                            }
                                            else if (c.Name.ToString().Trim().Replace(" ", "").ToLower() == dtable.Rows[i]["Key"].ToString().ToLower().Trim())
                                            {
                                                // Any other text box in groupBox1 whose Name equals
                                                // a Key gets the raw stored text. There is no
                                                // parsing and no default except empty. If the chain
                                                // above already filled such a box with a parsed
                                                // number, this overwrites it with the raw text, so "
                                                // 750 " appears instead of "750".
                                                if (dtable.Rows[i]["Value"] == null)
                                                {
                                                    (c as TextBox).Text = "";
                                                }
                                                else if (dtable.Rows[i]["Value"] == null)
                                                {
                                                    (c as TextBox).Text = "";
                                                }
                                                else if (dtable.Rows[i]["Value"].ToString().ToLower().Trim() == "")
                                                {
                                                    (c as TextBox).Text = "";
                                                }
                                                else
                                                {
                                                    (c as TextBox).Text = dtable.Rows[i]["Value"].ToString();
                                                }
                                            }
                                        }

                                    }
                                    catch
                                    {
                                    }
                                }

                            }
                            catch
                            {
                            }


                        }
                        catch
                        {
                        }
                    }

                }
                catch (Exception ex)
                {
                    // Shows the full exception text, unlike the grid setup, which shows only the
                    // message.
                    MessageBox.Show(ex.ToString());
                }


                // Sending the link needs upload turned on. The link setting wins: a saved pair of
                // "link on, upload off" ends with both on, because this block runs before the one
                // below.
                if (sendwhatsapplinkchk.Checked)
                {
                    // Worked cases: link on and upload off ends with both on, and link off with
                    // upload off stays both off. Link on with upload on, and link off with upload
                    // on, are left unchanged.
                    if (cloudchk.Checked == false)
                    {
                        // Setting Checked in code raises the box's CheckedChanged event when the
                        // value changes, so any handler on cloudchk runs here as if the user had
                        // ticked it.
                        cloudchk.Checked = true;
                    }
                }

                // The other half of the rule: with upload off, the link option cannot stay ticked.
                if (cloudchk.Checked == false)
                {
                    if (sendwhatsapplinkchk.Checked)
                    {
                        sendwhatsapplinkchk.Checked = false;
                    }
                }





            }
            catch
            {

            }
            // Each closing step has its own catch, so a failure here does not stop the window
            // lookup below.
            try
            {
                // This block is outside the outer try, so waitForm is closed and the form shown
                // whatever happened above. After a failed load the form still appears with
                // whatever was set before the failure.
                waitForm.Close();


                // Sleep blocks the UI thread for 500 ms, and nothing is repainted during it.
                System.Threading.Thread.Sleep(500);

                // Set before Show so the window comes up at normal size whatever WindowState it
                // had.
                this.WindowState = FormWindowState.Normal;

                // Show is called from inside Load, after the pause, so the wait window is already
                // closed when this one is shown.
                this.Show();
            }
            catch
            {

            }

            try
            {
                // Looks up a top-level window by its exact caption. If no window carries that
                // caption, the handle is zero and both calls below have no effect. If that
                // window's caption text changes, this string has to follow it.
                IntPtr whWnd = FindWindowByCaption(IntPtr.Zero, "Brasatix PDF Settings");

                // Restore shows the window and, if it is minimized or maximized, returns it to its
                // normal size and position.
                ShowWindow(whWnd, ShowWindowCommands.Restore);

                // Windows can refuse a foreground change requested by a process that does not own
                // the foreground; the outcome is only kept in SFPRESULT.
                bool SFPRESULT = SetForegroundWindow(whWnd);

            }
            catch
            {

            }
        }
    }
}
