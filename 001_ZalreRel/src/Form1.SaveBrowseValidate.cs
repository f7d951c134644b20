/*
 * Handles the settings form's save, folder-browse, PDF-load and validate buttons. Saving writes
 * three lines to WS\WindowsServiceSetting.txt under the startup folder: the watch folder, a string
 * of option letters taken from four check boxes, and the PDF folder when it exists. Each browse
 * button fills one path text box with the chosen folder, ending it in a backslash. Loading a PDF
 * puts its cleaned text into grammerfilevaluetxt, either from the PDF's text layer or by running
 * an external console program on each string returned by PdfToSeparateImage. The validate button
 * passes that text and grammerfindvaluetxt to GrammerSetting.RegexCheck and shows every returned
 * field in a modal PopUp.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ZalreRel
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Writes the settings file. It runs save() first and outside the try block, so an
        /// exception thrown there leaves this handler before the file is written, and the message
        /// box below does not show it.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            save();
            try
            {
                // The file is positional: line one is the watch folder text, line two the option
                // letters, and line three the PDF folder or an empty line. Every branch below adds
                // exactly one entry, so the file always gets three lines.
                System.Collections.Generic.List<string> data_file = new System.Collections.Generic.List<string>();
                data_file.Add(watchFolderPath.Text.ToString());
                // Letters are appended in the fixed order c, r, m, d for check boxes 1 to 4, so
                // each letter appears at most once. For example, boxes 1 and 4 checked gives "cd".
                // With no box checked the string is empty, and the second line is still written,
                // blank.
                String save_option = "";
                if (checkBox1.Checked)
                {
                    save_option += "c";
                }
                if (checkBox2.Checked)
                {
                    save_option += "r";
                }
                if (checkBox3.Checked)
                {
                    save_option += "m";
                }
                if (checkBox4.Checked)
                {
                    save_option += "d";
                }
                data_file.Add(save_option.ToString());
                // The PDF folder is saved only when it names an existing directory. Otherwise, or
                // if reading the box throws, an empty string keeps the third line in its place.
                try
                {
                    if (Directory.Exists(pdffiletxt.Text.ToString()))
                    {
                        data_file.Add(pdffiletxt.Text.ToString());
                    }
                    else
                    {
                        data_file.Add("");
                    }
                }
                catch
                {
                    data_file.Add("");
                }
                // WriteAllLines replaces any existing file. The WS folder must already exist under
                // the startup path, because a missing directory raises an exception that the outer
                // catch shows as a message box.
                File.WriteAllLines(Application.StartupPath + "\\WS\\WindowsServiceSetting.txt", data_file.ToArray());
            }
            catch (Exception eg)
            {
                MessageBox.Show(eg.Message);
            }
        }

        /// <summary>
        /// Lets the user pick the PDF folder. The dialog's result is not checked. Instead, an empty
        /// SelectedPath, which a new dialog keeps when the user cancels, leaves the text box
        /// unchanged.
        /// </summary>
        private void filepdfbrowsebtn_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog browse = new FolderBrowserDialog();
                // The dialog runs modally, so SelectedPath is read only after the user has closed
                // it.
                browse.ShowDialog();

                if (browse.SelectedPath != null)
                {
                    if (browse.SelectedPath.ToString().Trim() != "")
                    {
                        // Compares the last character with a backslash, so the stored path ends in
                        // exactly one. A drive root such as C:\ is kept as it is, while C:\Data
                        // becomes C:\Data\.
                        if (browse.SelectedPath.Substring(browse.SelectedPath.ToString().Length - 1, 1).ToString() == "\\")
                        {
                            pdffiletxt.Text = browse.SelectedPath;
                        }
                        else
                        {
                            pdffiletxt.Text = browse.SelectedPath + "\\";
                        }
                    }
                }
            }
            catch (Exception ss)
            {
                MessageBox.Show(ss.Message);
            }
        }

        /// <summary>
        /// Same pattern as the PDF browse button, filling imagepathtxt. That box's text is the
        /// third argument passed to PdfToSeparateImage in grammerbrowsefilebtn_Click, so the
        /// trailing backslash reaches that call.
        /// </summary>
        private void fileimagebrowsebtn_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog browse = new FolderBrowserDialog();
                browse.ShowDialog();

                if (browse.SelectedPath != null)
                {
                    if (browse.SelectedPath.ToString().Trim() != "")
                    {
                        // The same last-character test: a path already ending in a backslash is
                        // stored unchanged, and any other path gets one appended.
                        if (browse.SelectedPath.Substring(browse.SelectedPath.ToString().Length - 1, 1).ToString() == "\\")
                        {
                            imagepathtxt.Text = browse.SelectedPath;
                        }
                        else
                        {
                            imagepathtxt.Text = browse.SelectedPath + "\\";
                        }
                    }
                }
            }
            catch (Exception ss)
            {
                MessageBox.Show(ss.Message);
            }
        }

        /// <summary>
        /// Same folder-pick pattern for margeimagetxt. A cancelled or blank selection leaves the
        /// box untouched, and a chosen folder is stored with a trailing backslash.
        /// </summary>
        private void filemargebrowsebtn_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog browse = new FolderBrowserDialog();
                browse.ShowDialog();

                if (browse.SelectedPath != null)
                {
                    if (browse.SelectedPath.ToString().Trim() != "")
                    {
                        if (browse.SelectedPath.Substring(browse.SelectedPath.ToString().Length - 1, 1).ToString() == "\\")
                        {
                            margeimagetxt.Text = browse.SelectedPath;
                        }
                        else
                        {
                            margeimagetxt.Text = browse.SelectedPath + "\\";
                        }
                    }
                }
            }
            catch (Exception ss)
            {
                MessageBox.Show(ss.Message);
            }
        }
        /// <summary>
        /// Same folder-pick pattern for BmpPathtxt. Any exception, including one from the dialog
        /// itself, is shown in a message box and the box keeps its old text.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog browse = new FolderBrowserDialog();
                browse.ShowDialog();

                if (browse.SelectedPath != null)
                {
                    if (browse.SelectedPath.ToString().Trim() != "")
                    {
                        if (browse.SelectedPath.Substring(browse.SelectedPath.ToString().Length - 1, 1).ToString() == "\\")
                        {
                            BmpPathtxt.Text = browse.SelectedPath;
                        }
                        else
                        {
                            BmpPathtxt.Text = browse.SelectedPath + "\\";
                        }
                    }
                }
            }
            catch (Exception ss)
            {
                MessageBox.Show(ss.Message);
            }
        }

        /// <summary>
        /// Same folder-pick pattern for QrPathtxt, with the same trailing-backslash rule.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog browse = new FolderBrowserDialog();
                browse.ShowDialog();

                if (browse.SelectedPath != null)
                {
                    if (browse.SelectedPath.ToString().Trim() != "")
                    {
                        if (browse.SelectedPath.Substring(browse.SelectedPath.ToString().Length - 1, 1).ToString() == "\\")
                        {
                            QrPathtxt.Text = browse.SelectedPath;
                        }
                        else
                        {
                            QrPathtxt.Text = browse.SelectedPath + "\\";
                        }
                    }
                }
            }
            catch (Exception ss)
            {
                MessageBox.Show(ss.Message);
            }
        }

        /// <summary>
        /// Same folder-pick pattern for logpathtxt. The stored value always ends in a backslash, so
        /// other code can append a file name to it directly.
        /// </summary>
        private void logpathbrowsebtn_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog browse = new FolderBrowserDialog();
                browse.ShowDialog();

                if (browse.SelectedPath != null)
                {
                    if (browse.SelectedPath.ToString().Trim() != "")
                    {
                        if (browse.SelectedPath.Substring(browse.SelectedPath.ToString().Length - 1, 1).ToString() == "\\")
                        {
                            logpathtxt.Text = browse.SelectedPath;
                        }
                        else
                        {
                            logpathtxt.Text = browse.SelectedPath + "\\";
                        }
                    }
                }
            }
            catch (Exception ss)
            {
                MessageBox.Show(ss.Message);
            }
        }

        /// <summary>
        /// Same folder-pick pattern for deviceexepath. The box receives a folder, not a file,
        /// ending in a backslash.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog browse = new FolderBrowserDialog();
                browse.ShowDialog();

                if (browse.SelectedPath != null)
                {
                    if (browse.SelectedPath.ToString().Trim() != "")
                    {
                        if (browse.SelectedPath.Substring(browse.SelectedPath.ToString().Length - 1, 1).ToString() == "\\")
                        {
                            deviceexepath.Text = browse.SelectedPath;
                        }
                        else
                        {
                            deviceexepath.Text = browse.SelectedPath + "\\";
                        }
                    }
                }
            }
            catch (Exception ss)
            {
                MessageBox.Show(ss.Message);
            }
        }

        /// <summary>
        /// Replaces each space with a numbered marker padded by a space on both sides. The counter
        /// starts at 0 and rises by one per space, so "a b c" gives "a #0 b #1 c". Two spaces in a
        /// row give two markers, so "a  b" becomes "a #0  #1 b". Tabs and other whitespace are
        /// copied unchanged. If value is null, ToCharArray throws and the catch returns value
        /// itself, so null comes back as null.
        /// </summary>
        public string Encode(string value)
        {
            try
            {
                int count = 0;
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // Walks the characters in order, so the marker numbers follow the left-to-right
                // position of each space.
                foreach (var item in value.ToCharArray())
                {
                    if (item == ' ')
                    {
                        sb.Append(" #" + count.ToString() + " ");
                        count++;
                    }
                    else
                    {
                        sb.Append(item);
                    }
                }
                return sb.ToString();
            }
            catch
            {
                return value;
            }

        }
        /// <summary>
        /// Loads one PDF chosen by the user and puts its text into grammerfilevaluetxt as a single
        /// line of space-separated words, ready for the validate button. The gsocr check box picks
        /// the route. Unchecked, it reads the embedded text with iTextSharp. Checked, it passes the
        /// file to PdfToSeparateImage and runs an external program on each returned string.
        /// </summary>
        private void grammerbrowsefilebtn_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog fdlg = new OpenFileDialog();

                DialogResult dr;
                String path = "";
                // The dialog starts in the folder from pdffiletxt only when that folder exists.
                // Any problem reading it is ignored, and the dialog opens in its default location.
                try
                {
                    path = pdffiletxt.Text.ToString();
                    if (Directory.Exists(path))
                    {
                        fdlg.InitialDirectory = path;
                    }
                }
                catch
                {

                }
                dr = fdlg.ShowDialog();


                // Any result other than OK, such as Cancel, leaves both text boxes unchanged.
                if (dr == DialogResult.OK)
                {
                    if (fdlg != null)
                    {
                        if (fdlg.FileName != "")
                        {
                            // The extension test ignores case and trims spaces, so ".PDF" passes.
                            // Any other file gets a message and loads no text. Only the extension
                            // is checked, not the file's content.
                            string ext = Path.GetExtension(fdlg.FileName);
                            if (ext.ToString().ToLower().Trim() == ".pdf")
                            {
                                if (!gsocr.Checked)
                                {
                                    // The path is stored in grammeropenfiletxt before reading, and
                                    // the reader opens the file through that box's text. The gsocr
                                    // route does not update this box.
                                    grammeropenfiletxt.Text = fdlg.FileName.ToString();
                                    iTextSharp.text.pdf.PdfReader reader = new iTextSharp.text.pdf.PdfReader(grammeropenfiletxt.Text.ToString());
                                    String fileText = "";
                                    for (int i = 1; i <= reader.NumberOfPages; i++) //Note: Text extract of a particular PDF page begins with index 1 and not 0
                                    {
                                        // Page texts are joined with nothing between them. The
                                        // whitespace pass below splits words only where the
                                        // extracted text itself has whitespace.
                                        fileText += iTextSharp.text.pdf.parser.PdfTextExtractor.GetTextFromPage(reader, i);
                                    }
                                    // Close is wrapped so that an error while closing does not
                                    // throw away the text already read.
                                    try
                                    {
                                        reader.Close();
                                    }
                                    catch
                                    {
                                    }
                                    // Cleanup: each ], *, < and > becomes a space, every run of
                                    // whitespace (including line breaks and tabs) collapses to one
                                    // space, and the ends are trimmed. For example, "Total*]"
                                    // followed by two line breaks and " 50 <x>" becomes "Total 50
                                    // x".
                                    fileText = fileText.Replace("]", " ").Replace("*", " ").Replace("<", " ").Replace(">", " ");
                                    fileText = Regex.Replace(fileText, @"\s+", " ");
                                    grammerfilevaluetxt.Text = fileText.Trim();
                                }
                                else
                                {
                                    PdfToImageSetting oGrammerSetting = new PdfToImageSetting();
                                    // The second argument is an empty string. The image folder and
                                    // DPI are passed as the raw text of their boxes.
                                    System.Collections.Generic.List<string> strlistimagefile = oGrammerSetting.PdfToSeparateImage(fdlg.FileName.ToString(), "", imagepathtxt.Text.ToString(), dpitxt.Text.ToString());
                                    // A null list and an empty list get different messages. In
                                    // both cases grammerfilevaluetxt keeps its previous text.
                                    if (strlistimagefile != null)
                                    {
                                        if (strlistimagefile.Count > 0)
                                        {
                                            string returndata = "";
                                            for (int i = 0; i < strlistimagefile.Count; i++)
                                            {
                                                try
                                                {
                                                    // Each returned string is wrapped in double quotes
                                                    // and passed as the only argument to
                                                    // ConsoleApp5.exe, with hc.dir set to the startup
                                                    // folder before the call. The string the call
                                                    // returns is appended in list order.
                                                    JaldaRo.ExecuteCmd hc = new JaldaRo.ExecuteCmd();
                                                    hc.dir = Application.StartupPath;
                                                    // A failure on one entry is swallowed, so that entry
                                                    // adds nothing and the loop moves on. The outputs
                                                    // are joined with no separator.
                                                    returndata += hc.ExecuteCommandSyncReturn("ConsoleApp5.exe \"" + strlistimagefile[i].ToString() + "\"");
                                                }
                                                catch
                                                {
                                                }
                                            }
                                            // Same cleanup as the text-layer route, so both routes
                                            // hand the validate step text in the same single-line
                                            // form.
                                            returndata = returndata.Replace("]", " ").Replace("*", " ").Replace("<", " ").Replace(">", " ");
                                            returndata = Regex.Replace(returndata, @"\s+", " ");
                                            grammerfilevaluetxt.Text = returndata.Trim();
                                        }
                                        else
                                        {
                                            MessageBox.Show("image not created");
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show("image not created data null");
                                    }
                                }
                            }
                            else
                            {
                                MessageBox.Show("Please select only pdf file");
                            }
                        }
                    }
                }
            }
            catch (Exception ss)
            {
                MessageBox.Show(ss.Message);
            }
        }

        /// <summary>
        /// Runs RegexCheck on the loaded text, with grammerfindvaluetxt's text as the second
        /// argument. When Status is true, it builds a report of every fixed field, then every
        /// dynamic entry, and shows it in a modal PopUp. Otherwise it shows FAIL.
        /// </summary>
        private void grammervalidatebtn_Click(object sender, EventArgs e)
        {

            try
            {
                JaldaRo.GrammerSetting oGrammerSetting = new JaldaRo.GrammerSetting();
                JaldaRo.GrammerPojo resultdata = new JaldaRo.GrammerPojo();
                // The GrammerPojo created above is replaced by the returned one. If RegexCheck
                // throws, or returns null so that reading Status throws, the outer catch shows the
                // message and no popup appears.
                resultdata = oGrammerSetting.RegexCheck(grammerfilevaluetxt.Text.ToString(), grammerfindvaluetxt.Text.ToString());
                if (resultdata.Status == true)
                {
                    // Report layout: each entry is a label, the separator " :- ", the value, then
                    // two line breaks, so a blank line separates entries. Labels are short forms
                    // that do not always match the property they print. For example, "mob" prints
                    // Mobile and "cgst" prints CentralGst.
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    sb.Append("Status :- ");
                    try
                    {
                        // Always written as SUCCESS, because this branch runs only when Status is
                        // true.
                        sb.Append("SUCCESS".ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("mob :- ");
                    // Every field read sits in its own try block. If staticGrammerPojo or the
                    // field is null, ToString throws, nothing is appended after the label, and the
                    // next field still prints. A missing value therefore shows as "mob :- " with
                    // an empty value and does not stop the report.
                    try
                    {
                        sb.Append(resultdata.staticGrammerPojo.Mobile.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("mob1 :- ");
                    try
                    {
                        // mob1 to mob5 print AlternateMobile1 to AlternateMobile5 in order, each
                        // in the same guarded form.
                        sb.Append(resultdata.staticGrammerPojo.AlternateMobile1.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("mob2 :- ");
                    try
                    {
                        sb.Append(resultdata.staticGrammerPojo.AlternateMobile2.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("mob3 :- ");
                    try
                    {
                        sb.Append(resultdata.staticGrammerPojo.AlternateMobile3.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("mob4 :- ");
                    try
                    {
                        sb.Append(resultdata.staticGrammerPojo.AlternateMobile4.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("mob5 :- ");
                    try
                    {
                        sb.Append(resultdata.staticGrammerPojo.AlternateMobile5.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("dmob :- ");
                    try
                    {
                        // The labels starting with d follow. dmob prints DiscountMobile, while
                        // dmob1 to dmob5 print lowercase properties of the same names.
                        sb.Append(resultdata.staticGrammerPojo.DiscountMobile.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("dmob1 :- ");
                    try
                    {
                        sb.Append(resultdata.staticGrammerPojo.dmob1.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("dmob2 :- ");
                    try
                    {
                        sb.Append(resultdata.staticGrammerPojo.dmob2.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("dmob3 :- ");
                    try
                    {
                        sb.Append(resultdata.staticGrammerPojo.dmob3.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("dmob4 :- ");
                    try
                    {
                        sb.Append(resultdata.staticGrammerPojo.dmob4.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("dmob5 :- ");
                    try
                    {
                        sb.Append(resultdata.staticGrammerPojo.dmob5.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("address :- ");
                    try
                    {
                        // Three address fields print in the order address, baddress, caddress.
                        sb.Append(resultdata.staticGrammerPojo.address.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("baddress :- ");
                    try
                    {
                        sb.Append(resultdata.staticGrammerPojo.baddress.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("caddress :- ");
                    try
                    {
                        sb.Append(resultdata.staticGrammerPojo.caddress.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("cess :- ");
                    try
                    {
                        // From cess onward the fixed fields are in alphabetical order of their
                        // labels. A new fixed field needs its own label, try block and two line
                        // breaks to keep the layout.
                        sb.Append(resultdata.staticGrammerPojo.Cess.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("cgst :- ");
                    try
                    {
                        sb.Append(resultdata.staticGrammerPojo.CentralGst.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("date :- ");
                    try
                    {
                        sb.Append(resultdata.staticGrammerPojo.Date.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("date1 :- ");
                    try
                    {
                        sb.Append(resultdata.staticGrammerPojo.date1.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("dcess :- ");
                    try
                    {
                        sb.Append(resultdata.staticGrammerPojo.dcess.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("dcgst :- ");
                    try
                    {
                        // Some d labels read long names (dcgst reads DiscountCentralGst, dhsn
                        // reads DiscountHsnCode, dsgst reads DiscountStateGst). The others read
                        // lowercase properties named like the label.
                        sb.Append(resultdata.staticGrammerPojo.DiscountCentralGst.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("ddate :- ");
                    try
                    {
                        sb.Append(resultdata.staticGrammerPojo.ddate.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("ddate1 :- ");
                    try
                    {
                        sb.Append(resultdata.staticGrammerPojo.ddate1.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("ddiscount :- ");
                    try
                    {
                        sb.Append(resultdata.staticGrammerPojo.ddiscount.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("dhsn :- ");
                    try
                    {
                        sb.Append(resultdata.staticGrammerPojo.DiscountHsnCode.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("digst :- ");
                    try
                    {
                        sb.Append(resultdata.staticGrammerPojo.digst.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("dinvoice :- ");
                    try
                    {
                        sb.Append(resultdata.staticGrammerPojo.dinvoice.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("discount :- ");
                    try
                    {
                        sb.Append(resultdata.staticGrammerPojo.discount.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("dsgst :- ");
                    try
                    {
                        sb.Append(resultdata.staticGrammerPojo.DiscountStateGst.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("dtotal :- ");
                    try
                    {
                        sb.Append(resultdata.staticGrammerPojo.dtotal.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("dtotaltax :- ");
                    try
                    {
                        sb.Append(resultdata.staticGrammerPojo.dtotaltax.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("dvalue :- ");
                    try
                    {
                        sb.Append(resultdata.staticGrammerPojo.dvalue.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("dvalue1 :- ");
                    try
                    {
                        sb.Append(resultdata.staticGrammerPojo.dvalue1.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("dvalue2 :- ");
                    try
                    {
                        sb.Append(resultdata.staticGrammerPojo.dvalue2.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("dvalue3 :- ");
                    try
                    {
                        sb.Append(resultdata.staticGrammerPojo.dvalue3.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("dvalue4 :- ");
                    try
                    {
                        sb.Append(resultdata.staticGrammerPojo.dvalue4.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("email :- ");
                    try
                    {
                        // email to email3 print in numeric order.
                        sb.Append(resultdata.staticGrammerPojo.email.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("email1 :- ");
                    try
                    {
                        sb.Append(resultdata.staticGrammerPojo.email1.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("email2 :- ");
                    try
                    {
                        sb.Append(resultdata.staticGrammerPojo.email2.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("email3 :- ");
                    try
                    {
                        sb.Append(resultdata.staticGrammerPojo.email3.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("hsn :- ");
                    try
                    {
                        // hsn reads HsnCode, igst reads IntegratedGst and sgst reads StateGst. The
                        // remaining labels here match their property names.
                        sb.Append(resultdata.staticGrammerPojo.HsnCode.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("igst :- ");
                    try
                    {
                        sb.Append(resultdata.staticGrammerPojo.IntegratedGst.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("invoice :- ");
                    try
                    {
                        sb.Append(resultdata.staticGrammerPojo.invoice.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("sgst :- ");
                    try
                    {
                        sb.Append(resultdata.staticGrammerPojo.StateGst.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("total :- ");
                    try
                    {
                        sb.Append(resultdata.staticGrammerPojo.total.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("totaltax :- ");
                    try
                    {
                        sb.Append(resultdata.staticGrammerPojo.totaltax.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("value :- ");
                    try
                    {
                        // value to value4 close the fixed section. The dynamic entries start after
                        // the blank line that follows.
                        sb.Append(resultdata.staticGrammerPojo.value.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("value1 :- ");
                    try
                    {
                        sb.Append(resultdata.staticGrammerPojo.value1.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("value2 :- ");
                    try
                    {
                        sb.Append(resultdata.staticGrammerPojo.value2.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("value3 :- ");
                    try
                    {
                        sb.Append(resultdata.staticGrammerPojo.value3.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("value4 :- ");
                    try
                    {
                        sb.Append(resultdata.staticGrammerPojo.value4.ToString());
                    }
                    catch
                    {
                        sb.Append("".ToString());
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    // The dynamic entries share one try block. An exception not caught inside it,
                    // such as a null name, joinOther, subStringStart, subStringEnd, appendFirst or
                    // appendLast on any entry, ends the dynamic section at that entry, possibly
                    // after its label was written. The popup still opens with the text built so
                    // far.
                    try
                    {
                        if (resultdata.dynamicGrammerPojos != null)
                        {
                            if (resultdata.dynamicGrammerPojos.Length > 0)
                            {
                                for (int i = 0; i < resultdata.dynamicGrammerPojos.Length; i++)
                                {
                                    // Angle brackets are removed from the name for the label, so
                                    // "<amount>" is shown as "amount :- ".
                                    sb.Append(resultdata.dynamicGrammerPojos[i].name.ToString().Replace("<", "").Replace(">", "") + " :- ");
                                    string dsfsfsdfsf = "";
                                    String joinOther = resultdata.dynamicGrammerPojos[i].joinOther.ToString();

                                    String subStringStart = resultdata.dynamicGrammerPojos[i].subStringStart.ToString();
                                    String subStringEnd = resultdata.dynamicGrammerPojos[i].subStringEnd.ToString();

                                    String appendFirst = resultdata.dynamicGrammerPojos[i].appendFirst.ToString();
                                    String appendLast = resultdata.dynamicGrammerPojos[i].appendLast.ToString();

                                    // With a non-blank joinOther, the entry's own value is ignored
                                    // and its result is built from the listed entries. A blank
                                    // joinOther uses the entry's own value.
                                    if (joinOther.ToString().Trim() != "")
                                    {
                                        // The list is split on commas only. Each listed name is
                                        // trimmed and compared, ignoring case, with every entry's
                                        // trimmed name, so " Amount " matches "amount". A name
                                        // with no match adds nothing. A name matching several
                                        // entries adds all their values in array order.
                                        string[] cls = joinOther.Split(new char[] { ',' });
                                        if (cls.Length > 0)
                                        {
                                            string dataread = "";
                                            for (int ig = 0; ig < cls.Length; ig++)
                                            {
                                                try
                                                {
                                                    // The entry being built may appear in its own list.
                                                    // Matching reads each entry's value, not its joined
                                                    // result, so this does not recurse.
                                                    for (int df = 0; df < resultdata.dynamicGrammerPojos.Length; df++)
                                                    {
                                                        string joinvalue = "";
                                                        try
                                                        {
                                                            if (resultdata.dynamicGrammerPojos[df].name.ToString().Trim().ToLower() == cls[ig].ToString().Trim().ToLower())
                                                            {
                                                                // An entry whose value is blank after trimming
                                                                // contributes nothing, not even its affixes. A
                                                                // non-blank value is trimmed before use.
                                                                if (resultdata.dynamicGrammerPojos[df].value.ToString().Trim().ToLower() != "")
                                                                {
                                                                    joinvalue = resultdata.dynamicGrammerPojos[df].value.ToString().Trim();
                                                                    String subStringStart1 = resultdata.dynamicGrammerPojos[df].subStringStart.ToString();
                                                                    String subStringEnd1 = resultdata.dynamicGrammerPojos[df].subStringEnd.ToString();

                                                                    String appendFirst1 = resultdata.dynamicGrammerPojos[df].appendFirst.ToString();
                                                                    String appendLast1 = resultdata.dynamicGrammerPojos[df].appendLast.ToString();
                                                                    int numb;
                                                                    bool isNumeric = false;
                                                                    bool isNumeric1 = false;

                                                                    // The slice applies only when both settings parse as
                                                                    // integers. The second number is a length, not an
                                                                    // end index: "ABCDEFG" with start 2 and end 3 gives
                                                                    // "CDE". A slice that runs past the end throws
                                                                    // inside the try, and the value stays whole.
                                                                    if (int.TryParse(subStringStart1, out numb))
                                                                    {
                                                                        isNumeric = true;
                                                                    }
                                                                    if (int.TryParse(subStringEnd1, out numb))
                                                                    {
                                                                        isNumeric1 = true;
                                                                    }
                                                                    if (isNumeric1 && isNumeric)
                                                                    {
                                                                        try
                                                                        {
                                                                            joinvalue = joinvalue.Substring(Convert.ToInt32(subStringStart1), Convert.ToInt32(subStringEnd1));
                                                                        }
                                                                        catch { }
                                                                    }
                                                                    // Affixes are added after slicing, and only when
                                                                    // they are non-blank after trimming. The untrimmed
                                                                    // affix text is what gets added, so a leading space
                                                                    // in appendFirst is kept.
                                                                    if (appendFirst1.ToString().Trim() != "")
                                                                    {
                                                                        joinvalue = appendFirst1 + joinvalue;
                                                                    }
                                                                    if (appendLast1.ToString().Trim() != "")
                                                                    {
                                                                        joinvalue = joinvalue + appendLast1;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        catch
                                                        {

                                                        }
                                                        // Joined values are concatenated with no separator,
                                                        // so any separator has to come from an affix. For
                                                        // example, joinOther "a,b" with a = "12", b = "34"
                                                        // and appendFirst "-" on b gives "12-34".
                                                        dataread += joinvalue;
                                                    }
                                                }
                                                catch
                                                {

                                                }
                                            }
                                            dsfsfsdfsf = dataread;
                                        }
                                    }
                                    else
                                    {
                                        // Without a join list the value is used as it is,
                                        // untrimmed, unlike joined values.
                                        dsfsfsdfsf = resultdata.dynamicGrammerPojos[i].value.ToString();
                                    }

                                    // The entry's own slice is then applied to the result, joined
                                    // or not, with the same start-and-length rule. A joined
                                    // "12-34" with start 0 and end 2 becomes "12".
                                    int numb1;
                                    bool isNumeric11 = false;
                                    bool isNumeric111 = false;

                                    if (int.TryParse(subStringStart, out numb1))
                                    {
                                        isNumeric11 = true;
                                    }
                                    if (int.TryParse(subStringEnd, out numb1))
                                    {
                                        isNumeric111 = true;
                                    }
                                    if (isNumeric111 && isNumeric11)
                                    {
                                        try
                                        {
                                            dsfsfsdfsf = dsfsfsdfsf.Substring(Convert.ToInt32(subStringStart), Convert.ToInt32(subStringEnd));
                                        }
                                        catch { }
                                    }
                                    // The entry's own affixes are added only to a non-blank
                                    // result. An entry that found no value therefore prints an
                                    // empty value, not just its prefix or suffix.
                                    if (dsfsfsdfsf.ToString().Trim() != "")
                                    {
                                        if (appendFirst.ToString().Trim() != "")
                                        {
                                            dsfsfsdfsf = appendFirst + dsfsfsdfsf;
                                        }
                                        if (appendLast.ToString().Trim() != "")
                                        {
                                            dsfsfsdfsf = dsfsfsdfsf + appendLast;
                                        }
                                    }


                                    try
                                    {
                                        sb.Append(dsfsfsdfsf.ToString());
                                    }
                                    catch
                                    {
                                        sb.Append("".ToString());
                                    }

                                    // Two line breaks end every dynamic entry as well, matching
                                    // the layout of the fixed fields.
                                    sb.Append(Environment.NewLine);
                                    sb.Append(Environment.NewLine);
                                }
                            }
                        }
                    }
                    catch
                    {

                    }
                    // The finished report is passed to the PopUp constructor and shown modally, so
                    // the handler resumes only after the popup closes.
                    PopUp s = new PopUp(sb.ToString());
                    s.ShowDialog();
                    return;
                }
                else
                {
                    // A false Status shows only FAIL, and none of the returned fields is
                    // displayed.
                    MessageBox.Show("FAIL");
                }
            }
            catch (Exception ss)
            {
                MessageBox.Show(ss.Message);
            }
        }
    }
}
