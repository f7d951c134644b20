using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using JaldaRo;
using Xunit;
using ZalreRel;

namespace Tests
{
    /// <summary>
    /// The settings window driven through its own buttons, against a database the test makes.
    /// </summary>
    public class ZalreRelTests
    {
        /// <summary>
        /// Open calls TestFiles.UseDatabase before showing the window. Show alone keeps the
        /// database already in use, which lets a test see what a second window loads.
        /// </summary>
        private static Form1 Open()
        {
            TestFiles.UseDatabase();
            return Show();
        }

        private static Form1 Show()
        {
            Form1 form = new Form1();
            // Showing the form raises its Load event, and DoEvents lets the queued work finish
            // before a test reads or sets controls.
            form.Show();
            Application.DoEvents();
            return form;
        }

        private static T Get<T>(Form1 form, string name)
        {
            // The controls are private instance fields of Form1, so they are fetched by field
            // name. A name that does not exist gives a null FieldInfo, and the GetValue call then
            // throws.
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Runs the action while a timer closes every other window it opens (message boxes, pop-ups),
        /// and returns the texts those windows showed.
        /// </summary>
        private static List<string> Answering(Form1 form, Action action)
        {
            List<string> shown = new List<string>();
            // A WinForms Timer ticks on the UI thread even while a modal window runs its own
            // message loop. This is what lets it close a message box that the action is blocked
            // on.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Only visible modal windows other than the form under test are closed, so
                    // Form1 itself stays open.
                    if (open != form && open.Visible && open.Modal)
                    {
                        // A window with a msgbox_text field reports that field. Any other window
                        // reports the joined text of all its controls.
                        FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        shown.Add(text != null ? (string)text.GetValue(open) : TextOf(open));
                        open.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Stopping the timer in finally keeps it from closing windows in later steps when
                // the action throws.
                timer.Stop();
            }
            return shown;
        }

        private static string TextOf(Control control)
        {
            // Joins the control's own text with each descendant's text, depth first, one per line.
            // For example, a form titled T holding only a label A gives "T\nA".
            string text = control.Text;
            foreach (Control child in control.Controls)
            {
                text += "\n" + TextOf(child);
            }
            return text;
        }

        private static void Click(Form1 form, string button)
        {
            // Toolbar buttons are clicked directly. Buttons on a tab go through Press, so their
            // tab is shown first.
            Get<ToolStripButton>(form, button).PerformClick();
        }

        /// <summary>
        /// Shows the button's tab and presses the button, as a user would.
        /// </summary>
        private static void Press(Form1 form, string tab, string button)
        {
            // The tab is selected and messages are pumped before the click, so the tab is shown
            // first, as a user would see it.
            Get<TabControl>(form, "tabControl1").SelectedTab = Get<TabPage>(form, tab);
            Application.DoEvents();
            Get<Button>(form, button).PerformClick();
        }

        /// <summary>
        /// Ticks the one row of a grid, which loads that row into the tab's editor.
        /// </summary>
        private static void TickOnlyRow(Form1 form, string grid)
        {
            DataGridView view = Get<DataGridView>(form, grid);
            // Exactly one row must exist, so that row 0 is the one the test just saved.
            Assert.Equal(1, view.Rows.Count);
            // Setting the first cell's checkbox is what loads the row into the editor. DoEvents
            // lets that happen before the fields are read.
            view.Rows[0].Cells[0].Value = true;
            Application.DoEvents();
        }

        /// <summary>
        /// Presses the Grammer tab's Browse and picks the PDF in the file dialog it opens.
        /// </summary>
        private static void BrowseGrammerPdf(Form1 form, string pdf)
        {
            Get<TabControl>(form, "tabControl1").SelectedTab = Get<TabPage>(form, "tabPage5");
            // The file dialog is modal, so this timer runs while it is open. It finds the dialog
            // as a visible window with an AcceptButton, types the path into it and accepts.
            Timer chooser = new Timer { Interval = 100 };
            chooser.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != form && f.Visible && f.AcceptButton != null).ToList())
                {
                    // Only a plain ComboBox with the DropDown style takes typed text. The
                    // exact-type check skips combo boxes of derived types.
                    Descendants(open).OfType<ComboBox>().First(box => box.GetType() == typeof(ComboBox) && box.DropDownStyle == ComboBoxStyle.DropDown).Text = pdf;
                    open.AcceptButton.PerformClick();
                }
            };
            chooser.Start();
            Get<Button>(form, "grammerbrowsefilebtn").PerformClick();
            // PerformClick returns only after the dialog has been accepted, so the timer can stop
            // here.
            chooser.Stop();
        }

        [Fact]
        public void GrammerBrowseWithOcrReadsTheScannedPageThroughTheOcrHelper()
        {
            Form1 form = Open();
            // With gsocr ticked, Browse is expected to read the image-only PDF by OCR. The folder
            // and 150 dpi are the settings it works with.
            Get<CheckBox>(form, "gsocr").Checked = true;
            Get<TextBox>(form, "imagepathtxt").Text = TestFiles.NewFolder();
            Get<TextBox>(form, "dpitxt").Text = "150";

            BrowseGrammerPdf(form, TestFiles.MakeImagePdf("Invoice No 4217"));

            // Contains is used rather than Equal, because the OCR text may hold more characters
            // than the words on the page.
            Assert.Contains("Invoice No 4217", Get<TextBox>(form, "grammerfilevaluetxt").Text);
            form.Close();
        }

        [Fact]
        public void GrammerBrowseReadsTheSamplePdfAndValidateShowsItsFields()
        {
            string pdf = TestFiles.MakePdf(new[] { "Invoice No 42", "Total 100" });
            Form1 form = Open();
            BrowseGrammerPdf(form, pdf);
            // The two lines of the page come back joined by a single space.
            Assert.Equal("Invoice No 42 Total 100", Get<TextBox>(form, "grammerfilevaluetxt").Text);

            Get<TextBox>(form, "grammerfindvaluetxt").Text = @"Invoice No (?<invoice>\d+)";
            // Validate reports its result in a message box. Answering closes that box and returns
            // its text, which must say SUCCESS and hold the captured 42.
            List<string> shown = Answering(form, () => Get<Button>(form, "grammervalidatebtn").PerformClick());
            Assert.Contains(shown, text => text.Contains("SUCCESS") && text.Contains("42"));
            form.Close();
        }

        [Fact]
        public void ChosenPrinterListsItsPaperSizes()
        {
            Form1 form = Open();
            ComboBox printers = Get<ComboBox>(form, "printernamecombo");
            // SelectedItem changes only if a printer named PDF is in the list. That change is what
            // fills papersizetxt.
            printers.SelectedItem = "PDF";
            Assert.Contains("A4", Get<ComboBox>(form, "papersizetxt").Items.Cast<string>());
            form.Close();
        }

        [Fact]
        public void CountersShowWhatJaldaRoCounted()
        {
            // The counters start at 4 and 7, and each CounterFileWriter call adds one, so the
            // window must show 5 and 8.
            File.WriteAllText(Path.Combine(Application.StartupPath, "userCount.txt"), "4");
            File.WriteAllText(Path.Combine(Application.StartupPath, "PrintuserCount.txt"), "7");
            new CounterFileWriter().SendWhatsapp();
            new CounterFileWriter().SendChainPrint();

            Form1 form = Open();
            Assert.Equal("Current Counter :- 5", Get<Label>(form, "label55").Text);
            Assert.Equal("Current Counter :- 8", Get<Label>(form, "label56").Text);
            form.Close();
        }

        private static IEnumerable<Control> Descendants(Control control)
        {
            // Yields every control under the given one, each child followed by its own
            // descendants.
            return control.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Descendants(child)));
        }

        [Fact]
        public void TemplateSavedAndLoadedBack()
        {
            Form1 form = Open();
            // Each editor is used the same way: one toolbar button before the fields are filled,
            // and the next button to save. The save reports Insert successfully in a message box.
            Click(form, "toolStripButton1");
            // Index 0 of wtactive is read back below as "active".
            Get<ComboBox>(form, "wtlogic").SelectedIndex = 0;
            Get<ComboBox>(form, "wtactive").SelectedIndex = 0;
            Get<TextBox>(form, "wtpriority").Text = "3";
            Get<RichTextBox>(form, "wtmsg").Text = "Bill <invoice> is ready";
            Assert.Contains("Insert successfully", Answering(form, () => Click(form, "toolStripButton2")));

            TickOnlyRow(form, "dataGridView1");
            Assert.Equal("Bill <invoice> is ready", Get<RichTextBox>(form, "wtmsg").Text);
            Assert.Equal("3", Get<TextBox>(form, "wtpriority").Text);
            Assert.Equal("active", Get<ComboBox>(form, "wtactive").SelectedItem);
            form.Close();
        }

        [Fact]
        public void LogicSavedLoadedBackAndOfferedToTemplates()
        {
            Form1 form = Open();
            Click(form, "toolStripButton5");
            Get<TextBox>(form, "lglogicname").Text = "Shop";
            Get<TextBox>(form, "lgsender").Text = "sender-1";
            Assert.Contains("Insert successfully", Answering(form, () => Click(form, "toolStripButton6")));

            // The new logic appears in both wtlogic and whatsapplogic right after the save,
            // without reopening the window.
            Assert.Contains("Shop", Get<ComboBox>(form, "wtlogic").Items.Cast<object>());
            Assert.Contains("Shop", Get<ComboBox>(form, "whatsapplogic").Items.Cast<object>());
            TickOnlyRow(form, "dataGridView2");
            Assert.Equal("Shop", Get<TextBox>(form, "lglogicname").Text);
            Assert.Equal("sender-1", Get<TextBox>(form, "lgsender").Text);
            form.Close();
        }

        [Fact]
        public void GrammerSavedAndLoadedBack()
        {
            Form1 form = Open();
            Click(form, "toolStripButton9");
            Get<TextBox>(form, "gmname").Text = "<amount>";
            Get<TextBox>(form, "gmvalue").Text = @"Total (\d+)";
            Assert.Contains("Insert successfully", Answering(form, () => Click(form, "toolStripButton10")));

            TickOnlyRow(form, "dataGridView3");
            Assert.Equal("<amount>", Get<TextBox>(form, "gmname").Text);
            Assert.Equal(@"Total (\d+)", Get<TextBox>(form, "gmvalue").Text);
            form.Close();
        }

        [Fact]
        public void EmailSavedAndLoadedBack()
        {
            Form1 form = Open();
            Click(form, "toolStripButton24");
            Get<TextBox>(form, "fromemailtxt").Text = "shop@example.com";
            Get<TextBox>(form, "hosttxt").Text = "smtp.example.com";
            Get<TextBox>(form, "emailporttxt").Text = "2525";
            Get<CheckBox>(form, "enablesslchk").Checked = false;
            Get<TextBox>(form, "emailsubjecttxt").Text = "Your bill";
            // The body is set as HTML and checked with Contains after loading back, because the
            // editor may wrap it in more markup.
            Get<MSDN.Html.Editor.HtmlEditorControl>(form, "emailbodytxt").InnerHtml = "<p>Thanks</p>";
            Assert.Contains("Insert successfully", Answering(form, () => Click(form, "toolStripButton25")));

            TickOnlyRow(form, "dataGridView166");
            Assert.Equal("shop@example.com", Get<TextBox>(form, "fromemailtxt").Text);
            Assert.Equal("2525", Get<TextBox>(form, "emailporttxt").Text);
            Assert.False(Get<CheckBox>(form, "enablesslchk").Checked);
            Assert.Contains("<p>Thanks</p>", Get<MSDN.Html.Editor.HtmlEditorControl>(form, "emailbodytxt").HtmlContentsView());
            form.Close();
        }

        [Fact]
        public void SplitGrammerSavedAndLoadedBack()
        {
            Form1 form = Open();
            Click(form, "toolStripButton13");
            Get<TextBox>(form, "sgreplacename").Text = "<gstin>";
            Get<TextBox>(form, "sgsplit").Text = "GSTIN";
            Get<TextBox>(form, "sgindex").Text = "2";
            // Index 2 of sgendmethod is read back below as "Char".
            Get<ComboBox>(form, "sgendmethod").SelectedIndex = 2;
            Get<CheckBox>(form, "sgismob").Checked = true;
            Assert.Contains("Insert successfully", Answering(form, () => Click(form, "toolStripButton14")));

            TickOnlyRow(form, "dataGridView4");
            Assert.Equal("<gstin>", Get<TextBox>(form, "sgreplacename").Text);
            Assert.Equal("GSTIN", Get<TextBox>(form, "sgsplit").Text);
            Assert.Equal("2", Get<TextBox>(form, "sgindex").Text);
            Assert.Equal("Char", Get<ComboBox>(form, "sgendmethod").SelectedItem);
            Assert.True(Get<CheckBox>(form, "sgismob").Checked);
            form.Close();
        }

        [Theory]
        [InlineData("<Amount>")]
        [InlineData("<cdate>")]
        public void SplitGrammerRefusesANameOfTheGrammerTabOrABuiltInTag(string name)
        {
            Form1 form = Open();
            // A grammar named "<amount>" is saved first. The theory then tries "<Amount>", which
            // differs only in case, and "<cdate>", and expects both to be refused. The empty
            // SplitGrammerTbl afterwards shows that nothing was inserted.
            SqliteDatabaseOperation.InsertRegexTbl("true", "<amount>", "x", "false", "", "", "", "", "", "false");
            Click(form, "toolStripButton13");
            Get<TextBox>(form, "sgreplacename").Text = name;

            Assert.Contains("Name already exist in split grammer or default tags or in this", Answering(form, () => Click(form, "toolStripButton14")));
            Assert.Equal(0, SqliteDatabaseOperation.Select("select * from SplitGrammerTbl").Rows.Count);
            form.Close();
        }

        [Fact]
        public void CloudTemplatesFetchedThenSavedAndLoadedBack()
        {
            Form1 form = Open();
            // HttpListener needs a fixed port in its prefix, so one is picked at random from 20000
            // to 39999.
            int port = new Random().Next(20000, 40000);
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Task<string> asked = Task.Run(() =>
            {
                HttpListenerContext context = listener.GetContext();
                // The listener answers once, with two templates and empty paging. It returns the
                // path, the query and the Authorization header of the request.
                byte[] answer = Encoding.UTF8.GetBytes("{\"data\":[{\"name\":\"bill_ready\",\"language\":\"en\"},{\"name\":\"thanks\",\"language\":\"en\"}],\"paging\":{}}");
                context.Response.OutputStream.Write(answer, 0, answer.Length);
                context.Response.Close();
                return context.Request.Url.PathAndQuery + " " + context.Request.Headers["Authorization"];
            });
            // The static graphApiUrl is pointed at the listener. The expected request is version,
            // business id, then message_templates?limit=10, with the token sent as a Bearer
            // header.
            Form1.graphApiUrl = "http://127.0.0.1:" + port + "/";
            Click(form, "toolStripButton20");
            Get<TextBox>(form, "wcbid").Text = "1234";
            Get<TextBox>(form, "wcversion").Text = "v19.0";
            Get<TextBox>(form, "wctoken").Text = "secret";
            Get<TextBox>(form, "wcphoneid").Text = "555";
            Press(form, "tabPage16", "button31");
            Assert.True(asked.Wait(10000));
            Assert.Equal("/v19.0/1234/message_templates?limit=10 Bearer secret", asked.Result);
            listener.Stop();

            ComboBox template = Get<ComboBox>(form, "wctemplate");
            Assert.Equal(new object[] { "bill_ready", "thanks" }, template.Items.Cast<object>());
            // The fetched names are also stored under the business id, one row per template.
            Assert.Equal(2, SqliteDatabaseOperation.Select("select * from WhatsAppLiveTemplateNameTbl where BusinessId = @Key", "1234").Rows.Count);
            template.SelectedIndex = 1;
            Get<RadioButton>(form, "wcimage").Checked = true;
            Assert.Contains("Insert successfully", Answering(form, () => Click(form, "toolStripButton21")));

            TickOnlyRow(form, "dataGridView5");
            Assert.Equal("thanks", template.SelectedItem);
            Assert.Equal("555", Get<TextBox>(form, "wcphoneid").Text);
            Assert.True(Get<RadioButton>(form, "wcimage").Checked);
            form.Close();
        }

        [Fact]
        public void GlobalSaveWritesTheSettingsTheNextWindowShows()
        {
            Form1 form = Open();
            Get<TextBox>(form, "cloudtimeouttxt").Text = "77";
            Get<TextBox>(form, "countrycodetxt").Text = "44";
            // button4 saves the settings to SettingTbl by key. The row for countrycode is then
            // read straight from the table.
            Assert.Contains("Save successfully", Answering(form, () => Get<Button>(form, "button4").PerformClick()));
            form.Close();

            DataTable saved = SqliteDatabaseOperation.Select("select * from SettingTbl where Key = @Key", "countrycode");
            Assert.Equal("44", saved.Rows[0]["Value"]);
            // Show is used rather than Open, so the new window uses the same database and loads
            // what was just saved.
            Form1 again = Show();
            Assert.Equal("77", Get<TextBox>(again, "cloudtimeouttxt").Text);
            Assert.Equal("44", Get<TextBox>(again, "countrycodetxt").Text);
            again.Close();
        }

        [Theory]
        [InlineData("buyer@example.com", "buyer@example.com")]
        [InlineData("", "shop@example.com")]
        public void EmailTestSendsTheMailWithThePdfAttached(string to, string recipient)
        {
            Form1 form = Open();
            string pdf = TestFiles.MakePdf(new[] { "Invoice No 42" });
            // The test expects an attachment named SendEmailFile.pdf, so the sample PDF is copied
            // under that name into the start-up folder.
            File.Copy(pdf, Path.Combine(Application.StartupPath, "SendEmailFile.pdf"), true);
            TcpListener smtp = new TcpListener(IPAddress.Loopback, 0);
            smtp.Start();
            Task<string> mail = Task.Run(() => Receive(smtp));
            Get<TextBox>(form, "fromemailtxt").Text = "shop@example.com";
            Get<TextBox>(form, "authemailtxt").Text = "shop@example.com";
            Get<TextBox>(form, "emailpasswordtxt").Text = "pw";
            // With sendemailtxt empty, the second data row expects the mail to go to the from
            // address.
            Get<TextBox>(form, "sendemailtxt").Text = to;
            Get<TextBox>(form, "hosttxt").Text = "127.0.0.1";
            Get<TextBox>(form, "emailporttxt").Text = ((IPEndPoint)smtp.LocalEndpoint).Port.ToString();
            Get<CheckBox>(form, "enablesslchk").Checked = false;
            Get<TextBox>(form, "emailsubjecttxt").Text = "Your bill";
            Get<MSDN.Html.Editor.HtmlEditorControl>(form, "emailbodytxt").InnerHtml = "Hello";

            // The send reports Send Success in a message box, which Answering collects.
            List<string> shown = Answering(form, () => Press(form, "tabPage11", "button15"));

            Assert.Contains("Send Success", shown);
            Assert.True(mail.Wait(10000));
            Assert.Contains("RCPT TO:<" + recipient + ">", mail.Result);
            Assert.Contains("Subject: Your bill", mail.Result);
            Assert.Contains("SendEmailFile.pdf", mail.Result);
            smtp.Stop();
            form.Close();
        }

        /// <summary>
        /// Just enough SMTP to take one mail: greets, accepts any login, and returns all that the
        /// client sent.
        /// </summary>
        private static string Receive(TcpListener listener)
        {
            using (TcpClient client = listener.AcceptTcpClient())
            {
                NetworkStream stream = client.GetStream();
                StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                // SMTP lines end in CRLF, and the client waits for each reply before going on, so
                // every reply is flushed at once.
                StreamWriter writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                StringBuilder all = new StringBuilder();
                writer.WriteLine("220 localhost ready");
                // data stays true from DATA until a line holding only ".". Lines in between are
                // message text and get no reply.
                bool data = false;
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    all.AppendLine(line);
                    string command = line.ToUpperInvariant();
                    if (data)
                    {
                        if (line == ".")
                        {
                            data = false;
                            writer.WriteLine("250 queued");
                        }
                    }
                    else if (command.StartsWith("EHLO"))
                    {
                        // The last EHLO line uses a space after 250 rather than a dash, which ends
                        // the multi-line reply. It offers LOGIN and PLAIN.
                        writer.WriteLine("250-localhost");
                        writer.WriteLine("250 AUTH LOGIN PLAIN");
                    }
                    else if (command.StartsWith("AUTH"))
                    {
                        // LOGIN asks for name and password, PLAIN for one answer; an answer
                        // sent with the command counts as given.
                        string[] parts = line.Split(' ');
                        // "AUTH LOGIN" has two parts, so 2 - 0 = 2 prompts. "AUTH LOGIN x" has
                        // three parts, so 2 - 1 = 1 prompt. "AUTH PLAIN x" gives 1 - 1 = 0
                        // prompts.
                        int answers = (parts[1].ToUpperInvariant() == "LOGIN" ? 2 : 1) - (parts.Length - 2);
                        for (int i = 0; i < answers; i++)
                        {
                            writer.WriteLine("334 ");
                            // The answers are recorded too, so the returned text holds the whole
                            // exchange.
                            all.AppendLine(reader.ReadLine());
                        }
                        writer.WriteLine("235 ok");
                    }
                    else if (command.StartsWith("DATA"))
                    {
                        data = true;
                        writer.WriteLine("354 go on");
                    }
                    else if (command.StartsWith("QUIT"))
                    {
                        writer.WriteLine("221 bye");
                        // After QUIT the loop ends, and everything received so far is returned.
                        break;
                    }
                    else
                    {
                        // Every other command, such as MAIL FROM or RCPT TO, gets 250. The
                        // recipient line is kept in the returned text for the assertion.
                        writer.WriteLine("250 ok");
                    }
                }
                return all.ToString();
            }
        }
    }
}
