using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace JaldaRo
{
    /// <summary>
    /// Asks for the mobile number when the PDF gave none; it closes by itself after the given seconds.
    /// </summary>
    public class EnterMobile : Form
    {
        protected TextBox mobileText = new TextBox();
        protected Button okButton = new Button { Text = "OK", DialogResult = DialogResult.OK };
        private Timer closeTimer = new Timer();

        public EnterMobile(int seconds)
        {
            Text = "Enter Mobile Number";
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            ClientSize = new Size(320, 90);
            mobileText.SetBounds(10, 10, 300, 24);
            okButton.SetBounds(230, 55, 80, 26);
            AcceptButton = okButton;
            Controls.Add(mobileText);
            Controls.Add(okButton);
            closeTimer.Interval = Math.Max(1, seconds) * 1000;
            closeTimer.Tick += (s, e) => { closeTimer.Stop(); Close(); };
            closeTimer.Start();
        }

        public string GetMob()
        {
            return mobileText.Text;
        }
    }

    /// <summary>
    /// Shows the numbers to send to, one a line, for the user to change before sending.
    /// </summary>
    public class EnterMobileMultiple : EnterMobile
    {
        public EnterMobileMultiple(int seconds, List<string> phones) : base(seconds)
        {
            ClientSize = new Size(320, 240);
            mobileText.Multiline = true;
            mobileText.ScrollBars = ScrollBars.Vertical;
            mobileText.SetBounds(10, 10, 300, 180);
            mobileText.Text = string.Join(Environment.NewLine, phones);
            AcceptButton = null;
            okButton.Top = 205;
        }
    }

    /// <summary>
    /// Lets the user untick recipients before a send. newList holds the ticked ones after Send, and
    /// stays null when the window is closed without sending.
    /// </summary>
    public class ConfirmSend : Form
    {
        public List<string> newList;
        private CheckedListBox listBox = new CheckedListBox();

        public ConfirmSend(List<string> list, string source)
        {
            Text = source;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            ClientSize = new Size(320, 260);
            listBox.SetBounds(10, 10, 300, 200);
            listBox.CheckOnClick = true;
            foreach (string item in list ?? new List<string>())
            {
                listBox.Items.Add(item, true);
            }
            Button send = new Button { Text = "Send", DialogResult = DialogResult.OK };
            send.SetBounds(140, 222, 80, 26);
            send.Click += (s, e) => newList = listBox.CheckedItems.Cast<string>().ToList();
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            cancel.SetBounds(230, 222, 80, 26);
            Controls.AddRange(new Control[] { listBox, send, cancel });
        }
    }

    /// <summary>
    /// A message box that closes by itself after timeout milliseconds, answering defaultResult.
    /// </summary>
    public static class AutoClosingMessageBox
    {
        public static DialogResult Show(string text, string caption, int timeout, MessageBoxButtons buttons, DialogResult defaultResult)
        {
            using (Form box = new Form { Text = caption, StartPosition = FormStartPosition.CenterScreen, TopMost = true, ClientSize = new Size(340, 110) })
            {
                Label label = new Label { Text = text };
                label.SetBounds(10, 10, 320, 55);
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
                ok.SetBounds(250, 75, 80, 26);
                box.Controls.AddRange(new Control[] { label, ok });
                Timer timer = new Timer { Interval = Math.Max(1, timeout) };
                timer.Tick += (s, e) => { timer.Stop(); box.DialogResult = defaultResult; box.Close(); };
                timer.Start();
                DialogResult result = box.ShowDialog();
                timer.Dispose();
                return result;
            }
        }
    }
}
