/*
 * Event handlers for the form's settings tabs: license registration buttons, a printer paper-size
 * list, buttons that open configured folders in Explorer, a font picker, colour pickers for the
 * status colours, linked cloud and WhatsApp checkboxes, an SMTP test send, and a WhatsApp template
 * list kept in the WhatsappTempletTbl table through JaldaRo.SqliteDatabaseOperation. The handlers
 * share state only through the form's controls and the form-level context field, which the
 * template toolbar sets to "add" or "edit". Template editing depends on call order: ticking
 * exactly one grid row loads that record into the editors, and only then does the edit button
 * unlock them, while the add button clears and unlocks them directly. Most handlers catch their
 * exceptions and either ignore them or show the message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Printing;
using System.Diagnostics;
using System.ServiceProcess;
using System.Net.Mail;
using System.Net;
using System.Security.Permissions;
using System.Security.Policy;
using System.Security;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;
using JaldaRo;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Threading;
using PdfiumViewer;
using iTextSharp.text;
using iTextSharp.text.pdf;
using MSDN.Html.Editor;
using Microsoft.Win32;

namespace ZalreRel
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Shows the JaldaRo.Dialog1 verification dialog and then sets the button pair from the
        /// RegisteredUser flag. A registered user gets button5 disabled with the text "Already
        /// Register" and button13 enabled; otherwise button5 reads "Register" and is enabled while
        /// button13 is disabled. button13_Click applies the same mapping, so both buttons leave the
        /// pair in the same state for the same flag. Any exception is ignored and the buttons keep
        /// their previous state.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            try
            {

                // The flag checked below is read from this separate Dialog instance's
                // AxActiveLock1 control, not from the verification dialog that is shown next.
                Dialog formActiveLock = new Dialog();

                JaldaRo.Dialog1 frmActiveLockVerification = new JaldaRo.Dialog1();

                // ShowDialog blocks until the verification dialog closes, so the registration flag
                // is read only after the user has finished with it.
                frmActiveLockVerification.ShowDialog();

                if (formActiveLock.AxActiveLock1.RegisteredUser == true)
                {

                    button5.Text = "Already Register";

                    button5.Enabled = false;

                    button13.Enabled = true;
                }
                else
                {

                    button5.Text = "Register";

                    button5.Enabled = true;

                    button13.Enabled = false;

                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// Refills the paper-size list each time a printer is chosen. A null selection, for example
        /// right after the printer list has been cleared, leaves the paper sizes as they are.
        /// </summary>
        private void printernamecombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                if (printernamecombo.SelectedItem != null)
                {
                    PaperSizeText(printernamecombo.SelectedItem.ToString());
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Rebuilds papersizetxt from the paper sizes that the named printer reports. A blank or
        /// whitespace-only name produces a single empty entry that is also selected, so the combo
        /// still has a valid selection. For a real printer the names are added in the order the
        /// driver returns them, and none is selected. The list is cleared first, so a null name
        /// clears it and then throws into the outer catch, which leaves the list empty.
        /// </summary>
        public void PaperSizeText(string printerName)
        {
            try
            {

                papersizetxt.Items.Clear();

                // Trim makes a name such as "   " count as no printer.
                if (printerName.ToString().Trim() == "")
                {
                    papersizetxt.Items.Add("");

                    papersizetxt.SelectedIndex = 0;
                }
                else
                {
                    AutoCompleteStringCollection stringPaperSizes = new AutoCompleteStringCollection();

                    // Setting PrinterName points the settings at that printer, so PaperSizes lists
                    // the sizes for that printer only.
                    PrinterSettings settings = new PrinterSettings { PrinterName = printerName };

                    PageSettings page = new PageSettings(settings) { Margins = new Margins(0, 0, 0, 0) };

                    foreach (PaperSize paperSize in settings.PaperSizes)
                    {
                        // Each size has its own try, so one entry that fails is skipped and the
                        // rest are still listed.
                        try
                        {
                            papersizetxt.Items.Add(paperSize.PaperName.ToString());
                        }
                        catch
                        {

                        }
                    }
                }
            }
            catch
            {

            }
        }

        private void tabPage3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// button6 to button12 share one pattern. If the folder named in their text box exists,
        /// Explorer is started on that path; otherwise a "Folder path not exist" message is shown.
        /// Errors from starting the process are shown in a message box.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            try
            {
                // Directory.Exists is false for empty text and for a path that names a file, so
                // both cases get the message instead of launching Explorer.
                if (Directory.Exists(pdffiletxt.Text.ToString()))
                {
                    string fileName = "explorer.exe";

                    // On Windows the directory separator is already a backslash, so this replace
                    // leaves the path as typed: "C:\Out\Pdf" stays "C:\Out\Pdf".
                    string argument = pdffiletxt.Text.ToString().Replace('\\', Path.DirectorySeparatorChar);

                    // Process.Start returns once Explorer has been launched; the form does not
                    // wait for the window to close.
                    System.Diagnostics.Process.Start(fileName, argument);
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
        /// Same folder-open pattern, applied to the folder in imagepathtxt.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            try
            {
                if (Directory.Exists(imagepathtxt.Text.ToString()))
                {
                    string fileName = "explorer.exe";

                    string argument = imagepathtxt.Text.ToString().Replace('\\', Path.DirectorySeparatorChar);

                    System.Diagnostics.Process.Start(fileName, argument);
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
        /// Same folder-open pattern, applied to the folder in margeimagetxt.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            try
            {
                if (Directory.Exists(margeimagetxt.Text.ToString()))
                {
                    string fileName = "explorer.exe";

                    string argument = margeimagetxt.Text.ToString().Replace('\\', Path.DirectorySeparatorChar);

                    System.Diagnostics.Process.Start(fileName, argument);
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
        /// Same folder-open pattern, applied to the folder in BmpPathtxt.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            try
            {
                if (Directory.Exists(BmpPathtxt.Text.ToString()))
                {
                    string fileName = "explorer.exe";

                    string argument = BmpPathtxt.Text.ToString().Replace('\\', Path.DirectorySeparatorChar);

                    System.Diagnostics.Process.Start(fileName, argument);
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
        /// Same folder-open pattern, applied to the folder in QrPathtxt.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            try
            {
                if (Directory.Exists(QrPathtxt.Text.ToString()))
                {
                    string fileName = "explorer.exe";

                    string argument = QrPathtxt.Text.ToString().Replace('\\', Path.DirectorySeparatorChar);

                    System.Diagnostics.Process.Start(fileName, argument);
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
        /// Same folder-open pattern for deviceexepath. Because the check is Directory.Exists, the
        /// box must hold a folder; a full path to an executable file gets the not-exist message.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            try
            {
                if (Directory.Exists(deviceexepath.Text.ToString()))
                {
                    string fileName = "explorer.exe";

                    string argument = deviceexepath.Text.ToString().Replace('\\', Path.DirectorySeparatorChar);

                    System.Diagnostics.Process.Start(fileName, argument);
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
        /// Same folder-open pattern, applied to the folder in logpathtxt.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            try
            {
                if (Directory.Exists(logpathtxt.Text.ToString()))
                {
                    string fileName = "explorer.exe";

                    string argument = logpathtxt.Text.ToString().Replace('\\', Path.DirectorySeparatorChar);

                    System.Diagnostics.Process.Start(fileName, argument);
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
        /// Shows the JaldaRo.Dialog2 dialog and then applies the same registered and unregistered
        /// button mapping as button5_Click, reading the flag from a separate Dialog instance after
        /// the dialog closes.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
            try
            {

                Dialog formActiveLock = new Dialog();

                JaldaRo.Dialog2 frmActiveLockVerification = new JaldaRo.Dialog2();

                frmActiveLockVerification.ShowDialog();

                if (formActiveLock.AxActiveLock1.RegisteredUser == true)
                {

                    button5.Text = "Already Register";

                    button5.Enabled = false;

                    button13.Enabled = true;
                }
                else
                {

                    button5.Text = "Register";

                    button5.Enabled = true;

                    button13.Enabled = false;

                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// Opens a FontDialog preloaded from the font name, size and style checkboxes, and on OK
        /// writes the chosen font back into those five controls. The preload happens only when both
        /// the name and the size are non-blank; otherwise the dialog opens on its default font. An
        /// unknown font name makes the FontFamily constructor throw, so the error message is shown
        /// and the dialog does not open.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {
            try {

                float fontSize = 0;

                System.Windows.Forms.FontDialog dlg = new System.Windows.Forms.FontDialog();

                if (fontnametxt.Text.ToString().Trim() != "")
                {
                    System.Drawing.FontFamily font1 = new System.Drawing.FontFamily(fontnametxt.Text.ToString());
                    
                    if(fontsizetxt.Text.ToString().Trim() != "")
                    {
                        try
                        {
                            // A size that does not parse falls back to 10: "12.5" gives 12.5 and
                            // "abc" gives 10. A parsed value of zero or less makes the Font
                            // constructor throw into the outer catch.
                            fontSize = float.Parse(fontsizetxt.Text.ToString());
                        }
                        catch
                        {
                            fontSize = 10;
                        }

                        // The chain covers the eight combinations of bold, underline and italic
                        // and ORs the matching FontStyle flags. For example, bold and italic
                        // ticked with underline clear gives Bold | Italic.
                        if (boldchk.Checked && underlinehk.Checked && italicchk.Checked)
                        {

                            System.Drawing.Font font2 = new System.Drawing.Font(font1, fontSize, System.Drawing.FontStyle.Bold| System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
                            dlg.Font = font2;
                        }
                        else if (boldchk.Checked && underlinehk.Checked == false && italicchk.Checked)
                        {
                            System.Drawing.Font font2 = new System.Drawing.Font(font1, fontSize, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
                            dlg.Font = font2;
                        }
                        else if (boldchk.Checked && underlinehk.Checked && italicchk.Checked == false)
                        {
                            System.Drawing.Font font2 = new System.Drawing.Font(font1, fontSize, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
                            dlg.Font = font2;
                        }
                        else if (boldchk.Checked && underlinehk.Checked == false && italicchk.Checked == false)
                        {
                            System.Drawing.Font font2 = new System.Drawing.Font(font1, fontSize, System.Drawing.FontStyle.Bold);
                            dlg.Font = font2;
                        }
                        else if (boldchk.Checked == false && underlinehk.Checked && italicchk.Checked)
                        {
                            System.Drawing.Font font2 = new System.Drawing.Font(font1, fontSize, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
                            dlg.Font = font2;
                        }
                        else if (boldchk.Checked == false && underlinehk.Checked == false && italicchk.Checked)
                        {
                            System.Drawing.Font font2 = new System.Drawing.Font(font1, fontSize, System.Drawing.FontStyle.Italic);
                            dlg.Font = font2;
                        }
                        else if (boldchk.Checked == false && underlinehk.Checked && italicchk.Checked == false)
                        {
                            System.Drawing.Font font2 = new System.Drawing.Font(font1, fontSize, System.Drawing.FontStyle.Underline);
                            dlg.Font = font2;
                        }
                        else if (boldchk.Checked == false && underlinehk.Checked == false && italicchk.Checked == false)
                        {
                            System.Drawing.Font font2 = new System.Drawing.Font(font1, fontSize);
                            dlg.Font = font2;
                        }
                        else
                        {
                            System.Drawing.Font font2 = new System.Drawing.Font(font1, fontSize);
                            dlg.Font = font2;
                        }
                    }
                }

                // Only OK copies the choice back. Cancel leaves all five controls unchanged.
                System.Windows.Forms.DialogResult ret = dlg.ShowDialog();


                // If they clicked "OK" in the dialog box, apply settings
                if (ret == System.Windows.Forms.DialogResult.OK)
                {
                    fontnametxt.Text = dlg.Font.Name;
                    // Size.ToString uses the current culture, the same as float.Parse above, so
                    // the value written here parses again the next time the dialog opens.
                    fontsizetxt.Text = dlg.Font.Size.ToString();
                    boldchk.Checked = dlg.Font.Bold;
                    underlinehk.Checked = dlg.Font.Underline;
                    italicchk.Checked = dlg.Font.Italic;
                    
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The four colour boxes (success, fail, info, warn) each respond to click, double-click
        /// and key press by opening the shared colorDialog1. On OK, the chosen colour is stored as
        /// that box's BackColor; the box text is not used. Because the dialog is shared, it opens
        /// on the last colour picked in any box.
        /// </summary>
        private void textBox1_MouseClick(object sender, MouseEventArgs e)
        {
            try {

            System.Windows.Forms.DialogResult ret = colorDialog1.ShowDialog();


            // If they clicked "OK" in the dialog box, apply settings
            if (ret == System.Windows.Forms.DialogResult.OK)
            {
                    successcolortxt.BackColor = colorDialog1.Color;
            }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Double-click version for successcolortxt, with the same effect as a single click.
        /// </summary>
        private void textBox1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {

                System.Windows.Forms.DialogResult ret = colorDialog1.ShowDialog();


                // If they clicked "OK" in the dialog box, apply settings
                if (ret == System.Windows.Forms.DialogResult.OK)
                {
                    successcolortxt.BackColor = colorDialog1.Color;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Click handler for failcolortxt; it stores the picked colour in that box's BackColor.
        /// </summary>
        private void failcolortxt_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {

                System.Windows.Forms.DialogResult ret = colorDialog1.ShowDialog();


                // If they clicked "OK" in the dialog box, apply settings
                if (ret == System.Windows.Forms.DialogResult.OK)
                {
                    failcolortxt.BackColor = colorDialog1.Color;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Double-click handler for failcolortxt, with the same effect as its click handler.
        /// </summary>
        private void failcolortxt_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {

                System.Windows.Forms.DialogResult ret = colorDialog1.ShowDialog();


                // If they clicked "OK" in the dialog box, apply settings
                if (ret == System.Windows.Forms.DialogResult.OK)
                {
                    failcolortxt.BackColor = colorDialog1.Color;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Click handler for infocolortxt; it stores the picked colour in that box's BackColor.
        /// </summary>
        private void infocolortxt_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {

                System.Windows.Forms.DialogResult ret = colorDialog1.ShowDialog();


                // If they clicked "OK" in the dialog box, apply settings
                if (ret == System.Windows.Forms.DialogResult.OK)
                {
                    infocolortxt.BackColor = colorDialog1.Color;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Double-click handler for infocolortxt, with the same effect as its click handler.
        /// </summary>
        private void infocolortxt_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {

                System.Windows.Forms.DialogResult ret = colorDialog1.ShowDialog();


                // If they clicked "OK" in the dialog box, apply settings
                if (ret == System.Windows.Forms.DialogResult.OK)
                {
                    infocolortxt.BackColor = colorDialog1.Color;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Click handler for warncolortxt; it stores the picked colour in that box's BackColor.
        /// </summary>
        private void warncolortxt_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {

                System.Windows.Forms.DialogResult ret = colorDialog1.ShowDialog();


                // If they clicked "OK" in the dialog box, apply settings
                if (ret == System.Windows.Forms.DialogResult.OK)
                {
                    warncolortxt.BackColor = colorDialog1.Color;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Double-click handler for warncolortxt, with the same effect as its click handler.
        /// </summary>
        private void warncolortxt_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {

                System.Windows.Forms.DialogResult ret = colorDialog1.ShowDialog();


                // If they clicked "OK" in the dialog box, apply settings
                if (ret == System.Windows.Forms.DialogResult.OK)
                {
                    warncolortxt.BackColor = colorDialog1.Color;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void successcolortxt_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Any key pressed in the box opens the colour picker instead of editing the text.
        /// </summary>
        private void successcolortxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {

                System.Windows.Forms.DialogResult ret = colorDialog1.ShowDialog();
                

                // If they clicked "OK" in the dialog box, apply settings
                if (ret == System.Windows.Forms.DialogResult.OK)
                {
                    successcolortxt.BackColor = colorDialog1.Color;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // Handled is set after the try, so the typed character is discarded whether the dialog
            // succeeded or threw.
            e.Handled = true;
        }

        /// <summary>
        /// Key press handler for failcolortxt: it opens the picker and discards the typed
        /// character.
        /// </summary>
        private void failcolortxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {

                System.Windows.Forms.DialogResult ret = colorDialog1.ShowDialog();


                // If they clicked "OK" in the dialog box, apply settings
                if (ret == System.Windows.Forms.DialogResult.OK)
                {
                    failcolortxt.BackColor = colorDialog1.Color;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            e.Handled = true;
        }

        /// <summary>
        /// Key press handler for infocolortxt: it opens the picker and discards the typed
        /// character.
        /// </summary>
        private void infocolortxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {

                System.Windows.Forms.DialogResult ret = colorDialog1.ShowDialog();


                // If they clicked "OK" in the dialog box, apply settings
                if (ret == System.Windows.Forms.DialogResult.OK)
                {
                    infocolortxt.BackColor = colorDialog1.Color;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            e.Handled = true;
        }

        /// <summary>
        /// Key press handler for warncolortxt: it opens the picker and discards the typed
        /// character.
        /// </summary>
        private void warncolortxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {

                System.Windows.Forms.DialogResult ret = colorDialog1.ShowDialog();


                // If they clicked "OK" in the dialog box, apply settings
                if (ret == System.Windows.Forms.DialogResult.OK)
                {
                    warncolortxt.BackColor = colorDialog1.Color;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            e.Handled = true;
        }

        /// <summary>
        /// Sending a WhatsApp link depends on the cloud option, so ticking the link option also
        /// ticks cloudchk. The cloudchk_CheckedChanged event this raises sees Checked as true and
        /// does nothing, so the two handlers do not call each other in a loop.
        /// </summary>
        private void sendwhatsapplinkchk_CheckedChanged(object sender, EventArgs e)
        {
            if(sendwhatsapplinkchk.Checked)
            {
                if (cloudchk.Checked==false)
                {
                    cloudchk.Checked = true;

                }
            }
        }

        /// <summary>
        /// This is the reverse rule: clearing cloudchk also clears the link option. The link
        /// handler then sees Checked as false and stops.
        /// </summary>
        private void cloudchk_CheckedChanged(object sender, EventArgs e)
        {
            if (cloudchk.Checked == false)
            {
                if (sendwhatsapplinkchk.Checked)
                {
                    sendwhatsapplinkchk.Checked = false;

                }
            }
        }

        /// <summary>
        /// Sends a test email from the email settings. Fields are checked in this order: from
        /// email, auth email, host, password and port. The first blank one gets a message and the
        /// focus, and nothing is sent. The method then builds To, CC and BCC lists from
        /// "$$"-separated text. It can place the text of SendEmailFile.pdf into the body, attaches
        /// that PDF, and sends over SMTP, showing "Send Success" or the error message.
        /// </summary>
        private void button15_Click(object sender, EventArgs e)
        {
            // This local holds the PDF text that replaces the <pdftext> placeholder. It hides the
            // form-level context field used by the template toolbar, and this method does not
            // change that field.
            String context = "";

            string fromemail = fromemailtxt.Text.ToString();

            if(fromemail == null)
            {
                MessageBox.Show("Please enter from email");

                fromemailtxt.Focus();
            }
            else if (fromemail.ToString().Trim() == "")
            {
                MessageBox.Show("Please enter from email");

                fromemailtxt.Focus();
            }
            else
            {

                // The display name may be blank, in which case an empty display name is passed to
                // MailAddress.
                string emaildisplayname = emaildisplaytxt.Text.ToString();

                if (emaildisplayname == null)
                {
                    emaildisplayname = "";
                }


                string authemail = authemailtxt.Text.ToString();

                if (authemail == null)
                {
                    MessageBox.Show("Please enter auth email");

                    authemailtxt.Focus();
                }
                else if (authemail.ToString().Trim() == "")
                {
                    MessageBox.Show("Please enter auth email");

                    authemailtxt.Focus();
                }
                else
                {


                    string emailhost = hosttxt.Text.ToString();

                    if (emailhost == null)
                    {
                        MessageBox.Show("Please enter host");

                        hosttxt.Focus();
                    }
                    else if (emailhost.ToString().Trim() == "")
                    {
                        MessageBox.Show("Please enter host");

                        hosttxt.Focus();
                    }
                    else
                    {
                        string emailpassword = emailpasswordtxt.Text.ToString();

                        if (emailpassword == null)
                        {
                            MessageBox.Show("Please enter password");

                            emailpasswordtxt.Focus();
                        }
                        else if (emailpassword.ToString().Trim() == "")
                        {
                            MessageBox.Show("Please enter password");

                            emailpasswordtxt.Focus();
                        }
                        else
                        {

                            string emailport = emailporttxt.Text.ToString();

                            if (emailport == null)
                            {
                                MessageBox.Show("Please enter port");

                                emailporttxt.Focus();
                            }
                            else if (emailport.ToString().Trim() == "")
                            {
                                MessageBox.Show("Please enter port");

                                emailporttxt.Focus();
                            }
                            else
                            {
                                // The port is converted here only to check it. "587" passes; " 25
                                // " also passes because integer parsing allows surrounding spaces.
                                // "abc" shows "Invalid email port" and returns before any message
                                // is built.
                                string strEmailPort = "";

                                try
                                {
                                    strEmailPort = Convert.ToInt32(emailport).ToString();
                                }
                                catch
                                {
                                    MessageBox.Show("Invalid email port");

                                    emailporttxt.Focus();

                                    return;
                                }

                                // The timeout is in seconds. A blank or non-numeric value becomes
                                // "120", which is turned into 120000 ms further down.
                                string emailtimeout = emailtimeouttxt.Text.ToString();

                                try
                                {
                                    emailtimeout = Convert.ToInt32(emailtimeout).ToString();
                                }
                                catch
                                {
                                    emailtimeout = "120";
                                }
                                

                                string subject = emailsubjecttxt.Text.ToString();

                                if (subject == null)
                                {
                                    subject = "";
                                }

                                // Checked.ToString gives "True" or "False". The lowercasing and
                                // Convert.ToBoolean below leave boolIsHtml equal to the checkbox
                                // state, and the SSL and send-text flags are handled the same way.
                                string ishtml = emailishtmlchk.Checked.ToString();

                                if (ishtml == null)
                                {
                                    ishtml = "false";
                                }
                                if (ishtml.ToString().Trim().ToLower() == "true")
                                {
                                    ishtml = "true";
                                }
                                else
                                {
                                    ishtml = "false";
                                }

                                bool boolIsHtml = false;

                                try
                                {
                                    boolIsHtml = Convert.ToBoolean(ishtml);
                                }
                                catch
                                {
                                    boolIsHtml = false;
                                }

                                string enablessl = enablesslchk.Checked.ToString();

                                if (enablessl == null)
                                {
                                    enablessl = "false";
                                }

                                if (enablessl.ToString().Trim().ToLower() == "true")
                                {
                                    enablessl = "true";
                                }
                                else
                                {
                                    enablessl = "false";
                                }

                                bool boolEnableSSL = false;

                                try
                                {
                                    boolEnableSSL = Convert.ToBoolean(enablessl);
                                }
                                catch
                                {
                                    boolEnableSSL = false;
                                }

                                string sendtextonemail = sendtextonemailchk.Checked.ToString();

                                if (sendtextonemail == null)
                                {
                                    sendtextonemail = "false";
                                }

                                if (sendtextonemail.ToString().Trim().ToLower() == "true")
                                {
                                    sendtextonemail = "true";
                                }
                                else
                                {
                                    sendtextonemail = "false";
                                }

                                bool boolSendTextOnEmail = false;

                                try
                                {
                                    boolSendTextOnEmail = Convert.ToBoolean(sendtextonemail);
                                }
                                catch
                                {
                                    boolSendTextOnEmail = false;
                                }

                                // When the send-text option is ticked, the text of every page of
                                // SendEmailFile.pdf in the startup folder is extracted and
                                // appended; iTextSharp numbers pages from 1. Any failure, such as
                                // a missing file, is ignored and context stays empty, so the
                                // placeholder is simply removed from the body.
                                try
                                {

                                    if (boolSendTextOnEmail == true)
                                    {

                                        iTextSharp.text.pdf.PdfReader jtextSharpPdfReader = new iTextSharp.text.pdf.PdfReader(Application.StartupPath + "\\SendEmailFile.pdf");

                                        string jtextSharpExtractedPdfText = "";

                                        for (int i = 1; i <= jtextSharpPdfReader.NumberOfPages; i++)
                                        {
                                            jtextSharpExtractedPdfText += iTextSharp.text.pdf.parser.PdfTextExtractor.GetTextFromPage(jtextSharpPdfReader, i);
                                        }

                                        try
                                        {
                                            // A failure while closing the reader is ignored so
                                            // that the text already extracted is still used.
                                            jtextSharpPdfReader.Close();
                                        }
                                        catch
                                        {

                                        }

                                        // Runs of whitespace, including the line breaks between
                                        // pages, become one space: "Total:\n  42" becomes "Total:
                                        // 42".
                                        jtextSharpExtractedPdfText = System.Text.RegularExpressions.Regex.Replace(jtextSharpExtractedPdfText, @"\s+", " ");

                                        // context starts empty, so it ends up as a newline
                                        // followed by the flattened PDF text.
                                        context = context + Environment.NewLine + jtextSharpExtractedPdfText;

                                    }
                                }
                                catch
                                {

                                }

                                List<string> ccemails = new List<string>();

                                string emailcc = emailcctxt.Text.ToString();

                                if (emailcc != null)
                                {
                                    if (emailcc.ToString().Trim() != "")
                                    {
                                        string[] ccemailarr = System.Text.RegularExpressions.Regex.Split(emailcc, "\\$\\$");

                                        if (ccemailarr.Length > 0)
                                        {
                                            for (int i = 0; i < ccemailarr.Length; i++)
                                            {
                                                if (ccemailarr[i].ToString().Trim() != "")
                                                {
                                                    ccemails.Add(ccemailarr[i].ToString());
                                                }
                                            }
                                        }
                                    }

                                }

                                // BCC list, using the same "$$" split and the same rule for
                                // dropping blank entries.
                                List<string> bccemails = new List<string>();

                                string emailbcc = emailbcctxt.Text.ToString();

                                if (emailbcc != null)
                                {
                                    if (emailbcc.ToString().Trim() != "")
                                    {
                                        string[] bccemailarr = System.Text.RegularExpressions.Regex.Split(emailbcc, "\\$\\$");

                                        if (bccemailarr.Length > 0)
                                        {
                                            for (int i = 0; i < bccemailarr.Length; i++)
                                            {
                                                if (bccemailarr[i].ToString().Trim() != "")
                                                {
                                                    bccemails.Add(bccemailarr[i].ToString());
                                                }
                                            }
                                        }
                                    }

                                }

                                List<string> toemails = new List<string>();

                                string emailsto = sendemailtxt.Text.ToString();

                                if (emailsto != null)
                                {
                                    if (emailsto.ToString().Trim() != "")
                                    {
                                        // This uses the same "$$" separator and blank-entry rule
                                        // as the CC list. If nothing is entered, the mail is sent
                                        // to the sender.
                                        string[] toemailsarr = System.Text.RegularExpressions.Regex.Split(emailsto, "\\$\\$");

                                        if (toemailsarr.Length > 0)
                                        {
                                            for (int i = 0; i < toemailsarr.Length; i++)
                                            {
                                                if (toemailsarr[i].ToString().Trim() != "")
                                                {
                                                    toemails.Add(toemailsarr[i].ToString());
                                                }
                                            }
                                        }
                                    }

                                }

                                if (toemails == null)
                                {
                                    toemails = new List<string>();

                                    toemails.Add(fromemail);
                                }

                                // Input such as "$$ $$" produces no entries, so the list falls
                                // back to the single from address.
                                if (toemails.Count == 0)
                                {
                                    toemails = new List<string>();

                                    toemails.Add(fromemail);
                                }

                                // mail and smtp are created outside the inner try so that its
                                // finally block can dispose them whether the send succeeds or
                                // fails.
                                MailMessage mail = new MailMessage();

                                //Setting From , To and CC
                                SmtpClient smtp = new SmtpClient();

                                try
                                {
                                    try
                                    {

                                        // A from address that MailAddress rejects throws here. Its
                                        // message is shown and no recipients are added.
                                        mail.From = new MailAddress(fromemail, emaildisplayname);

                                        try
                                        {
                                            if (toemails != null)
                                            {
                                                for (int i = 0; i < toemails.Count; i++)
                                                {

                                                    // Each recipient is parsed on its own. An address
                                                    // MailAddress rejects is skipped without a message,
                                                    // and the remaining addresses are still added.
                                                    try
                                                    {
                                                        mail.To.Add(new MailAddress(toemails[i].ToString()));
                                                    }
                                                    catch
                                                    {

                                                    }

                                                }
                                            }
                                        }
                                        catch
                                        {

                                        }

                                        try
                                        {
                                            if (ccemails != null)
                                            {
                                                for (int i = 0; i < ccemails.Count; i++)
                                                {
                                                    try
                                                    {
                                                        // Invalid CC addresses are skipped silently, as they
                                                        // are for To.
                                                        mail.CC.Add(new MailAddress(ccemails[i].ToString()));
                                                    }
                                                    catch
                                                    {

                                                    }
                                                }
                                            }
                                        }
                                        catch
                                        {

                                        }

                                        try
                                        {
                                            if (bccemails != null)
                                            {
                                                for (int i = 0; i < bccemails.Count; i++)
                                                {
                                                    try
                                                    {
                                                        // Invalid BCC addresses are skipped silently, as
                                                        // they are for To.
                                                        mail.Bcc.Add(new MailAddress(bccemails[i].ToString()));
                                                    }
                                                    catch
                                                    {

                                                    }
                                                }
                                            }
                                        }
                                        catch
                                        {

                                        }

                                        mail.Subject = subject;

                                        // Removes the document wrapper tags from the editor's HTML
                                        // so that only the inner markup becomes the body. Matching
                                        // is literal and case-sensitive, so only the uppercase
                                        // tags and this exact BODY tag are removed.
                                        System.Text.RegularExpressions.Regex removehtml = new System.Text.RegularExpressions.Regex(@"\<HTML\>|\<\/HTML\>|\<HEAD\>|\<\/HEAD>|\<BODY contentEditable=true scroll=yes\>|<\/BODY>");

                                        string htmlcontent = removehtml.Replace(emailbodytxt.HtmlContentsView(), string.Empty);

                                        // Every <pdftext> placeholder, in any letter case, is
                                        // replaced by the extracted PDF text, or removed when no
                                        // text was extracted.
                                        htmlcontent = System.Text.RegularExpressions.Regex.Replace(htmlcontent, "<pdftext>", context, RegexOptions.IgnoreCase);

                                        mail.Body = htmlcontent;

                                        // The body always holds the editor's markup. IsBodyHtml
                                        // only controls whether mail clients render it as HTML or
                                        // show it as plain text.
                                        mail.IsBodyHtml = boolIsHtml;

                                        // strEmailPort passed the integer check above, so this
                                        // conversion succeeds.
                                        smtp.Port = Convert.ToInt32(strEmailPort);

                                        smtp.Host = emailhost;

                                        // The timeout starts at 120 seconds. emailtimeout already
                                        // holds digits from the earlier conversion, so the
                                        // TryParse guard normally keeps that value.
                                        int emailtimeoutint = 120;

                                        try
                                        {
                                            int emailtimeoutint1 = 0;

                                            if (int.TryParse(emailtimeout, out emailtimeoutint1))
                                            {
                                                emailtimeoutint = Convert.ToInt32(emailtimeout);
                                            }
                                        }
                                        catch
                                        {
                                            emailtimeoutint = 120;
                                        }

                                        // SmtpClient.Timeout is in milliseconds: 120 seconds gives
                                        // 120000.
                                        smtp.Timeout = (emailtimeoutint * 1000);

                                        // The PDF is attached on every send, whether or not its
                                        // text was also placed in the body.
                                        mail.Attachments.Add(new Attachment(Application.StartupPath + "\\SendEmailFile.pdf".ToString()));

                                        smtp.EnableSsl = boolEnableSSL;

                                        // Default credentials are turned off so that the auth
                                        // email and password below are used instead of the Windows
                                        // logon.
                                        smtp.UseDefaultCredentials = false;

                                        smtp.Credentials = new NetworkCredential(authemail, emailpassword);

                                        smtp.DeliveryMethod = SmtpDeliveryMethod.Network;

                                        // Send runs synchronously, so the form stays unresponsive
                                        // until the server replies or the timeout runs out.
                                        smtp.Send(mail);

                                        MessageBox.Show("Send Success");
                                    }
                                    catch (Exception ex)
                                    {
                                        MessageBox.Show(ex.Message);
                                    }
                                    finally
                                    {
                                        // smtp and mail are disposed after every send; the
                                        // attachments by name, as Mono's MailMessage.Dispose leaves
                                        // them open. Dispose failures are ignored so that the
                                        // original error message still stands.
                                        try
                                        {
                                            smtp.Dispose();
                                        }
                                        catch
                                        { 
                                        
                                        }

                                        try
                                        {
                                            mail.Attachments.Dispose();
                                            mail.Dispose();
                                        }
                                        catch
                                        {

                                        }
                                    }
                                }
                                catch (Exception ex1)
                                {
                                    MessageBox.Show(ex1.Message);
                                }

                            }
                        }
                    }
                }
            }
        }

        private void label94_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Add mode sets the form-level context to "add" and resets the editors to a blank
        /// template: no ID, priority "0", empty message and no logic or active selection. It then
        /// enables all four editors.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                context = "add";

                wttempid.Text = "";

                // A SelectedIndex of -1 leaves the combo showing no item.
                wtlogic.SelectedIndex = -1;

                wtactive.SelectedIndex = -1;

                wtpriority.Text = "0";

                wtmsg.Text = "";

                wttempid.Text = "";

                wtlogic.Enabled = true;

                wtactive.Enabled = true;

                wtpriority.Enabled = true;

                wtmsg.Enabled = true;

            }
            catch
            {

            }
        }

        private void searchbtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (wtsearch.Text.ToString().Trim() != "")
                {
                    DataTable dt2 = new DataTable();
                    // The single search text is used for all four conditions, so a number such as
                    // "3" can match an ID, a priority or message text.
                    dt2 = JaldaRo.SqliteDatabaseOperation.Select("select * from WhatsappTempletTbl where ID = @s or Priority = @s or trim(lower(Msg)) like '%' || trim(lower(@s)) || '%' or trim(lower(IsActive)) = trim(lower(@s)) ", wtsearch.Text.ToString());
                    dataGridView1.DataSource = dt2;
                    try
                    {
                        for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                        {
                            // After binding, rows whose IsActive shows "deactive" in any letter
                            // case are shaded SandyBrown. If the IsActive column is missing, the
                            // catch skips the shading but keeps the results.
                            if (dataGridView1.Rows[i].Cells[dataGridView1.Columns["IsActive"].Index].FormattedValue.ToString().ToLower() == "deactive")
                            {
                                dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.SandyBrown;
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
                // The exception type is shown on the line above its message.
                MessageBox.Show(ex.GetType() + "\n" + ex.Message);

            }
        }

        /// <summary>
        /// Clears the search text and calls loadData to show the full template list again.
        /// </summary>
        private void button16_Click(object sender, EventArgs e)
        {
            wtsearch.Text = "";

            loadData();
        }

        /// <summary>
        /// After the user answers Yes, deletes every template whose first-column checkbox is
        /// ticked, then calls loadData. Answering No changes nothing.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            try
            {

                DialogResult dr = MessageBox.Show("Are you sure for remove??", "Inform", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        try
                        {
                            // Column 0 is the selection checkbox. A row that has never been ticked
                            // has a null value, which throws and is skipped by the catch, so only
                            // rows whose value converts to true are deleted.
                            if (Convert.ToBoolean(dataGridView1.Rows[i].Cells[0].Value.ToString()) == true)
                            {
                                try
                                {
                                    long templetId;

                                    // The ID is parsed as a long before it is joined into the
                                    // DELETE text, so only a numeric value reaches the SQL. A row
                                    // with a non-numeric ID is skipped.
                                    if (long.TryParse(dataGridView1.Rows[i].Cells[dataGridView1.Columns["ID"].Index].Value.ToString(), out templetId))
                                    {
                                        // One DELETE runs per ticked row. The grid is not rebound
                                        // until after the loop, so the row indexes stay valid
                                        // while it runs.
                                        JaldaRo.SqliteDatabaseOperation.update("Delete from WhatsappTempletTbl where ID = " + templetId.ToString());
                                    }

                                }
                                catch (Exception)
                                {

                                }

                            }
                        }
                        catch
                        {

                        }


                    }

                    loadData();
                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// Edit mode needs wttempid to be filled, which happens when exactly one grid row is
        /// ticked. It sets context to "edit" and enables the editors but leaves the ID box as it
        /// is. With the ID blank, the user is asked to select a template.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            try
            {


                if (wttempid.Text.ToString().Trim() != "")
                {


                    context = "edit";

                    wtpriority.Enabled = true;

                    wtmsg.Enabled = true;

                    wtlogic.Enabled = true;

                    wtactive.Enabled = true;
                }
                else
                {
                    MessageBox.Show("Please select templet for edit.");
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.GetType() + "\n" + ex.Message);

            }
        }

        /// <summary>
        /// Runs when a value in the checkbox column changes. It counts the ticked rows; exactly one
        /// loads that template from the table into the editors, while zero or several reset the
        /// editors to the add-mode defaults. Ticking a second row while one is already ticked gives
        /// a count of two and clears the editors. The editors' Enabled state is not changed here.
        /// </summary>
        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == 0)
                {

                    int checkcounter = 0;

                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        try
                        {
                            // Null or non-boolean values throw and are skipped, so only ticked
                            // rows are counted.
                            if (Convert.ToBoolean(dataGridView1.Rows[i].Cells[0].Value.ToString()) == true)
                            {

                                checkcounter++;
                            }

                        }
                        catch
                        {

                        }

                    }

                    if (checkcounter == 1)
                    {
                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                        {
                            try
                            {
                                if (Convert.ToBoolean(dataGridView1.Rows[i].Cells[0].Value.ToString()) == true)
                                {
                                    try
                                    {

                                        DataTable dt2 = new DataTable();

                                        // The record is read again from the table by its ID rather
                                        // than taken from the grid cells, so the editors show the
                                        // stored values.
                                        dt2 = JaldaRo.SqliteDatabaseOperation.Select("Select * from WhatsappTempletTbl where ID = @s", dataGridView1.Rows[i].Cells[dataGridView1.Columns["ID"].Index].Value.ToString());

                                        if (dt2 != null)
                                        {
                                            if (dt2.Rows.Count > 0)
                                            {

                                                wttempid.Text = dt2.Rows[0]["ID"].ToString();

                                                wtpriority.Text = dt2.Rows[0]["Priority"].ToString();

                                                wtmsg.Text = dt2.Rows[0]["Msg"].ToString();

                                                // Selects the Logic item whose text equals the
                                                // stored value, ignoring case and surrounding
                                                // spaces. If no item matches, the previous selection
                                                // stays.
                                                for (int k = 0; k < wtlogic.Items.Count; k++)
                                                {
                                                    if(wtlogic.GetItemText(wtlogic.Items[k]).ToString().Trim().ToLower()== dt2.Rows[0]["Logic"].ToString().Trim().ToLower())
                                                    {
                                                        wtlogic.SelectedIndex = k;

                                                        break;
                                                    }
                                                }

                                                // IsActive is matched against the wtactive items by
                                                // the same rule.
                                                for (int k = 0; k < wtactive.Items.Count; k++)
                                                {
                                                    if (wtactive.GetItemText(wtactive.Items[k]).ToString().Trim().ToLower() == dt2.Rows[0]["IsActive"].ToString().Trim().ToLower())
                                                    {
                                                        wtactive.SelectedIndex = k;

                                                        break;
                                                    }
                                                }
                                            }
                                        }

                                    }
                                    catch
                                    {

                                    }

                                    // The count was one, so the loop stops at the first ticked row
                                    // it finds.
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
                        // With zero or several rows ticked, no single template is loaded, so the
                        // editors return to the add-mode defaults.
                        wttempid.Text = "";

                        wtpriority.Text = "0";

                        wtmsg.Text = "";

                        wtlogic.SelectedIndex = -1;

                        wtactive.SelectedIndex = -1;

                    }

                }
            }
            catch
            {

            }
        }


    }
}
