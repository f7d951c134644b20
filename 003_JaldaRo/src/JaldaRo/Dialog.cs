/*
 * Shows a fixed-size, always-on-top license notice built on an ActiveLock control. On load it
 * reads the control's run counter, used days and last run date, puts them into two labels and
 * disables buttons when limits are passed. When the control reports a registration, a success
 * exits the application and a failure only shows a message. Try to buy opens another form modally
 * and closes this one once that form returns. Exit and Apply simply close this form.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Axactivelock1884;

namespace JaldaRo
{
	public class Dialog : Form
	{
		[DllImport("user32.dll")]
		public static extern bool SetForegroundWindow(IntPtr WindowHandle);

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Dialog()
		{
			base.Load += this.Dialog_Load;
			this.licenseCount = 0;
			this.components = null;
			this.InitializeComponent();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Dialog_Load(object c, EventArgs e)
		{
			base.WindowState = FormWindowState.Normal;
			// Sleeps for half a second on the UI thread before the control's properties are read,
			// so the form cannot respond during that time.
			Thread.Sleep(500);
			this.licenseCount = this.AxActiveLock1.Counter;
			// A last run date later than the current clock disables both Apply and Try to buy,
			// which leaves Exit as the only enabled button.
			bool flag = this.AxActiveLock1.LastRunDate > DateTime.Now;
			if (flag)
			{
				MessageBox.Show("Sorry Invalid License Or Tempered System Time.. need to check properly");
				this.ExitButton.Enabled = false;
				this.OpenDialogButton.Enabled = false;
			}
			// A counter above 50 and more than 15 used days are checked separately, and either one
			// alone disables Apply.
			bool flag2 = this.licenseCount > 50;
			if (flag2)
			{
				this.ExitButton.Enabled = false;
			}
			// The counter is joined into the text, so a counter of 12 ends the label with "allowed
			// 12 times".
			this.CounterLabel.Text = "Thank you for purchasing brasatix PDFPrinter (Ver 9.8 64-bit developer version). \r\n Your license has exhausted due to wrong Printer Setting. No-of times allowed " + this.licenseCount + " times ";
			bool flag3 = this.AxActiveLock1.UsedDays > 15;
			if (flag3)
			{
				this.ExitButton.Enabled = false;
			}
			this.UsedDaysLabel.Text = "System Used Days =" + this.AxActiveLock1.UsedDays + " pls apply for new license. no charges";
			this.CenterToScreen();
			this.StartPosition = FormStartPosition.CenterScreen;
			base.WindowState = FormWindowState.Normal;
			this.StartPosition = FormStartPosition.CenterScreen;
			// The last CenterToScreen centers the form using this 453 by 369 size, which replaces
			// the client size set in InitializeComponent.
			base.Size = new Size(453, 369);
			this.StartPosition = FormStartPosition.CenterScreen;
			this.CenterToScreen();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AxActiveLock1_Registration(object c, __ActiveLock_RegistrationEvent e)
		{
			bool wasSuccessful = e.wasSuccessful;
			if (wasSuccessful)
			{
				MessageBox.Show("Thanks for Registration Pls Re-Open the application. Thanks ", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				// Application.Exit closes every open form of the application. The user therefore
				// has to start it again for the new registration to be read.
				Application.Exit();
			}
			else
			{
				MessageBox.Show("Sorry Invali License..pls contact our helpdesk ", "Authenication", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void exit_Click(object c, EventArgs e)
		{
			base.Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void apply_Click(object c, EventArgs e)
		{
			base.Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void trytobuy_Click(object c, EventArgs e)
		{
			// ShowDialog blocks until the other form closes, and only then does this form close.
			Global.Dia1.ShowDialog();
			this.Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Dialog_FormClosing(object c, FormClosingEventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Label2_Click(object c, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void PictureBox1_Click(object c, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Label1_Click(object c, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// Child components are disposed only on an explicit Dispose call, not during
			// finalization.
			bool flag = disposing && this.components != null;
			if (flag)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(Dialog));
			this.CounterLabel = new Label();
			this.MessageLabel = new Label();
			this.HeaderLabel = new Label();
			this.TitleLabel = new Label();
			this.UsedDaysLabel = new Label();
			this.CloseButton = new Button();
			this.OpenDialogButton = new Button();
			this.AxActiveLock1 = new AxActiveLock();
			this.ExitButton = new Button();
			((ISupportInitialize)this.AxActiveLock1).BeginInit();
			base.SuspendLayout();
			this.CounterLabel.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.CounterLabel.ForeColor = Color.FromArgb(192, 0, 0);
			this.CounterLabel.Location = new Point(105, 97);
			this.CounterLabel.Name = "lblUsedDays";
			this.CounterLabel.Size = new Size(232, 23);
			this.CounterLabel.TabIndex = 86;
			this.CounterLabel.Text = "System Used Days =";
			this.CounterLabel.TextAlign = ContentAlignment.MiddleCenter;
			this.MessageLabel.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.MessageLabel.Location = new Point(18, 134);
			this.MessageLabel.Name = "Label2";
			this.MessageLabel.Size = new Size(421, 62);
			this.MessageLabel.TabIndex = 80;
			this.MessageLabel.Text = "Pls copy activaction code and send to our helpdesk(help@vendor.example) Then your license will be send n 24 hours on your mail address. If needed then enter ";
			this.MessageLabel.Click += this.Label2_Click;
			this.HeaderLabel.AutoSize = true;
			this.HeaderLabel.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.HeaderLabel.Location = new Point(18, 41);
			this.HeaderLabel.Name = "Label1";
			this.HeaderLabel.Size = new Size(293, 15);
			this.HeaderLabel.TabIndex = 79;
			this.HeaderLabel.Text = "To Continue application please enter valid license....";
			this.TitleLabel.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.TitleLabel.ForeColor = Color.Blue;
			this.TitleLabel.Location = new Point(121, 9);
			this.TitleLabel.Name = "Label3";
			this.TitleLabel.Size = new Size(198, 32);
			this.TitleLabel.TabIndex = 78;
			this.TitleLabel.Text = "Appliction Exhausted";
			this.TitleLabel.TextAlign = ContentAlignment.MiddleCenter;
			this.TitleLabel.Click += this.Label1_Click;
			this.UsedDaysLabel.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.UsedDaysLabel.ForeColor = Color.FromArgb(192, 0, 0);
			this.UsedDaysLabel.Location = new Point(105, 65);
			this.UsedDaysLabel.Name = "Label4";
			this.UsedDaysLabel.Size = new Size(232, 23);
			this.UsedDaysLabel.TabIndex = 77;
			this.UsedDaysLabel.Text = "Count=";
			this.UsedDaysLabel.TextAlign = ContentAlignment.MiddleCenter;
			this.UsedDaysLabel.Click += this.PictureBox1_Click;
			this.CloseButton.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.CloseButton.Location = new Point(297, 289);
			this.CloseButton.Name = "exit";
			this.CloseButton.Size = new Size(75, 23);
			this.CloseButton.TabIndex = 2;
			this.CloseButton.Text = "Exit";
			this.CloseButton.Click += this.exit_Click;
			this.OpenDialogButton.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.OpenDialogButton.Location = new Point(169, 289);
			this.OpenDialogButton.Name = "trytobuy";
			this.OpenDialogButton.Size = new Size(75, 23);
			this.OpenDialogButton.TabIndex = 1;
			this.OpenDialogButton.Text = "Try to buy";
			this.OpenDialogButton.Click += this.trytobuy_Click;
			this.AxActiveLock1.Enabled = true;
			this.AxActiveLock1.Location = new Point(399, 286);
			this.AxActiveLock1.Name = "AxActiveLock1";
			this.AxActiveLock1.OcxState = (AxHost.State)componentResourceManager.GetObject("AxActiveLock1.OcxState");
			this.AxActiveLock1.Size = new Size(32, 31);
			this.AxActiveLock1.TabIndex = 87;
			this.AxActiveLock1.Registration += new __ActiveLock_RegistrationEventHandler(this.AxActiveLock1_Registration);
			this.ExitButton.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.ExitButton.Location = new Point(41, 289);
			this.ExitButton.Name = "apply";
			this.ExitButton.Size = new Size(75, 23);
			this.ExitButton.TabIndex = 0;
			this.ExitButton.Text = "Apply";
			this.ExitButton.Visible = false;
			this.ExitButton.Click += this.apply_Click;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.Control;
			base.ClientSize = new Size(437, 330);
			base.Controls.Add(this.AxActiveLock1);
			base.Controls.Add(this.CounterLabel);
			base.Controls.Add(this.MessageLabel);
			base.Controls.Add(this.HeaderLabel);
			base.Controls.Add(this.TitleLabel);
			base.Controls.Add(this.UsedDaysLabel);
			base.Controls.Add(this.CloseButton);
			base.Controls.Add(this.OpenDialogButton);
			base.Controls.Add(this.ExitButton);
			base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "Dialog";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "JaldaRo";
			base.TopMost = true;
			base.FormClosing += this.Dialog_FormClosing;
			((ISupportInitialize)this.AxActiveLock1).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		/// <summary>
		/// Holds the control's Counter, copied in Dialog_Load. It stays 0 until the form loads.
		/// </summary>
		private int licenseCount;

		public const int SW_RESTORE = 9;

		internal Label CounterLabel;

		internal Label MessageLabel;

		internal Label HeaderLabel;

		internal Label TitleLabel;

		internal Label UsedDaysLabel;

		internal Button CloseButton;

		internal Button OpenDialogButton;

		private IContainer components;

		public AxActiveLock AxActiveLock1;

		internal Button ExitButton;
	}
}
