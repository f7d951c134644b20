/*
 * Shows a borderless, topmost alert that fades and slides in at the bottom right of the primary
 * screen, stays for a set time, then fades out while drifting left. showAlert picks a free
 * stacking slot through DictionaryManage, sets the icon and colors by type, starts animationTimer
 * and then blocks in ShowDialog. tm_Alert_Tick then drives the start, wait and close states held
 * in action. Mouse handlers move action back to wait or stop the timer, the close icon forces the
 * close state, and FormClosing releases the slot held in thisIndex.
 */
using JaldaRo.Properties;
using System;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace JaldaRo
{
    public partial class Form_Alert : Form
    {
        #region Veriables...

        /// <summary>
        /// Alert kind; showAlert uses it to choose the icon and the default or caller-given
        /// background color.
        /// </summary>
        public enum enmType
        {
            Success,
            Warning,
            Error,
            Info
        }
        /// <summary>
        /// States of tm_Alert_Tick: start fades and slides in, wait arms the display delay, and
        /// close fades out and closes the form.
        /// </summary>
        public enum enmAction
        {
            wait, start, close
        }

        /// <summary>
        /// Current animation state, read on every timer tick and changed by the mouse and
        /// close-icon handlers.
        /// </summary>
        private enmAction action;
        /// <summary>
        /// x is the left edge where the slide-in stops, and y is the top of the chosen slot.
        /// </summary>
        private int x, y;
        /// <summary>
        /// Display time in milliseconds that the wait state hands to the timer.
        /// </summary>
        public int interval;
        /// <summary>
        /// Slot number taken in showAlert, from 1 to 9, and released on closing; it stays -1 if no
        /// slot was taken.
        /// </summary>
        int thisIndex = -1;

        #endregion Veriables...

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Form_Alert()
        {
            // The 5000 ms default matches showAlert's own fallback. InitializeComponent then
            // creates components and the timer that belongs to it.
            interval = 5000;
            thisIndex = -1;
            components = null;
            InitializeComponent();
        }

        //..............Events............................
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Form_Alert_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Runs once per Interval while the timer is on. Start and close tick every millisecond,
        /// while wait stretches a single tick to the full display time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void tm_Alert_Tick(object sender, EventArgs e)
        {
            try
            {
                switch (action)
                {
                    // Wait sets the next tick to fire after interval ms and switches to close, so
                    // that tick starts the fade-out. Setting wait again therefore restarts the
                    // full countdown.
                    case enmAction.wait:
                        animationTimer.Interval = interval;
                        action = enmAction.close;
                        break;

                    // Each tick adds 0.1 opacity and moves the form one pixel left until Left
                    // reaches x. With a 347-wide form on a 1920-wide working area, the form starts
                    // at 1588 and stops at 1568, which takes 20 ticks. Opacity is full well before
                    // then, so the move to wait comes when the slide ends.
                    case enmAction.start:
                        animationTimer.Interval = 1;
                        this.Opacity += 0.1;
                        if (x < this.Location.X)
                        {
                            Left--;
                        }
                        else
                        {
                            // The form clamps Opacity at 1.0, so the repeated +0.1 steps settle at
                            // exactly 1.0 and this equality can be met.
                            if (this.Opacity == 1.0)
                            {
                                action = enmAction.wait;
                            }
                        }
                        break;

                    // Each tick removes 0.1 opacity and moves the form 3 pixels left. Opacity is
                    // clamped at 0.0, so the fade ends at exactly zero, and the timer stops before
                    // Close so no further tick reaches the closing form.
                    case enmAction.close:
                        animationTimer.Interval = 1;
                        this.Opacity -= 0.1;
                        Left = Left - 3;
                        if (this.Opacity == 0.0)
                        {
                            animationTimer.Stop();
                            this.Close();
                        } break;
                }
            }
            catch
            {
                // Any failure in a tick closes the alert, and FormClosing then releases its slot.
                this.Close();
            }
        }

        /// <summary>
        /// The close icon jumps straight to the close fade at 1 ms per tick, and restarts the timer
        /// if a click on the form had stopped it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void pic_Close_Click(object sender, EventArgs e)
        {
            try
            {
                if (animationTimer.Enabled)
                {
                    animationTimer.Interval = 1;
                    action = enmAction.close;
                }
                else
                {
                    animationTimer.Interval = 1;
                    action = enmAction.close;
                    animationTimer.Start();
                }

            }
            catch
            {
                this.Close();
            }
        }

        #region Text Box Events...
        /// <summary>
        /// The three text box handlers select the whole message on click, on mouse entry and on
        /// focus; any error is ignored.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void txt_Msg_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                txt_Msg.SelectAll();
            }
            catch
            {
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void txt_Msg_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                txt_Msg.SelectAll();
            }
            catch
            {
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void txt_Msg_Enter(object sender, EventArgs e)
        {
            try
            {
                txt_Msg.SelectAll();
            }
            catch
            {
            }
        }
        #endregion Text Box Events...

        //Mouse Events...
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Form_Alert_MouseHover(object sender, EventArgs e)
        {
            try
            {
                // Hovering over the form returns to wait, so the next tick restarts the full
                // display delay before closing.
                action = enmAction.wait;
            }
            catch
            {
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Form_Alert_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // Releasing a mouse button on the form also restarts the display delay.
                action = enmAction.wait;
            }
            catch
            {
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Form_Alert_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // A click sets wait and then stops the timer, so the alert stays open until the
                // close icon starts the timer again.
                action = enmAction.wait;
            }
            catch
            {
            }
            try
            {
                animationTimer.Stop();
            }
            catch
            {
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Form_Alert_Activated(object sender, EventArgs e)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Form_Alert_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Frees this alert's slot so a later alert can take it; when no slot was taken,
                // this passes "-1".
                DictionaryManage.Release(thisIndex.ToString());
            }
            catch
            {
            }
        }

        /// <summary>
        /// Configures the alert and shows it modally, so the method does not return until the form
        /// closes. The interval is given in seconds. A color of -1 keeps the type's default, and
        /// any other value is read as a 32-bit ARGB color, so opaque white, whose ARGB int is -1,
        /// cannot be chosen.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void showAlert(string msg, enmType type,Font font = null ,int successColor = -1,int failColor = -1 , int infoColor = -1 ,int warnColor =-1, int interval = 5)
        {
            try
            {
                try
                {
                    // Converts seconds to milliseconds: 5 becomes 5000.
                    this.interval = Convert.ToInt32(interval * 1000);
                }
                catch
                {
                    this.interval = 5000;
                }
                // The form starts fully transparent for the fade-in, and Manual start position
                // lets the Location set below take effect.
                this.Opacity = 0.0; ;
                this.StartPosition = FormStartPosition.Manual;

                string frmName = "";
                int i = 0;
                // Tries slots 1 to 9 and takes the first one for which DictionaryManage.Block
                // returns false. Each slot sits one form height plus 5 px above the one below it.
                // With a 1040-high working area and a 74-high form, slot 1 gets y 961 and slot 2
                // gets y 882.
                for (i = 1; i < 10; i++)
                {
                    frmName = Resources2.StringTable.ox8xz5qqq5(4192) + i;
                    bool a = DictionaryManage.Block(i.ToString());
                    if (!a)
                    {
                        thisIndex = i;
                        this.Name = frmName;
                        // The form starts 15 px past the right edge of the working area and slides
                        // in from there.
                        x = Screen.PrimaryScreen.WorkingArea.Width - this.Width + 15;
                        y = Screen.PrimaryScreen.WorkingArea.Height - (this.Height * i) - (5 * i);
                        this.Location = new System.Drawing.Point(x, y);
                        break;
                    }
                }

                // Sets the slide-in target 5 px in from the right edge. Overwriting x here is what
                // makes the start state move the form 20 px left.
                x = Screen.PrimaryScreen.WorkingArea.Width - this.Width - (5+ 0);
                // If Location.X is still 0, the loop found no slot, so the alert falls back to the
                // bottom slot's position without holding a slot.
                if (this.Location.X == 0)
                {
                    x = Screen.PrimaryScreen.WorkingArea.Width - this.Width + 15;
                    y = Screen.PrimaryScreen.WorkingArea.Height - this.Height - 5;
                    this.Location = new System.Drawing.Point(x, y);
                }

                // Each type sets its icon, then either its default background or the caller's
                // color, and gives the text box the same color. A Form rejects a back color with
                // alpha below 255 by throwing, so such an ARGB value ends in the type's default
                // color.
                switch (type)
                {
                    case enmType.Success:
                        picIcon.Image = Resources.success;
                        if (successColor == -1)
                        {
                            this.BackColor = Color.SeaGreen;
                            txt_Msg.BackColor = Color.SeaGreen;
                        }
                        else
                        {
                            try
                            {
                                this.BackColor = Color.FromArgb(successColor);
                                txt_Msg.BackColor = Color.FromArgb(successColor);
                            }
                            catch
                            {
                                this.BackColor = Color.SeaGreen;
                                txt_Msg.BackColor = Color.SeaGreen;
                            }
                        }
                        break;
                    case enmType.Error:
                        picIcon.Image = Resources.GetBitmapFirst();
                        if (failColor == -1)
                        {
                            this.BackColor = Color.DarkRed;
                            txt_Msg.BackColor = Color.DarkRed;
                        }
                        else
                        {
                            try
                            {
                                this.BackColor = Color.FromArgb(failColor);
                                txt_Msg.BackColor = Color.FromArgb(failColor);
                            }
                            catch
                            {
                                this.BackColor = Color.DarkRed;
                                txt_Msg.BackColor = Color.DarkRed;
                            }
                        }
                        break;
                    case enmType.Info:
                        picIcon.Image = Resources.info;
                        if (infoColor == -1)
                        {
                            this.BackColor = Color.RoyalBlue;
                            txt_Msg.BackColor = Color.RoyalBlue;
                        }
                        else
                        {
                            try
                            {
                                this.BackColor = Color.FromArgb(infoColor);
                                txt_Msg.BackColor = Color.FromArgb(infoColor);
                            }
                            catch
                            {
                                this.BackColor = Color.RoyalBlue;
                                txt_Msg.BackColor = Color.RoyalBlue;
                            }
                        }
                        break;

                    case enmType.Warning:
                        picIcon.Image = Resources.GetBitmapThird();
                        if (warnColor == -1)
                        {
                            this.BackColor = Color.DarkOrange;
                            txt_Msg.BackColor = Color.DarkOrange;
                        }
                        else
                        {
                            try
                            {
                                this.BackColor = Color.FromArgb(warnColor);
                                txt_Msg.BackColor = Color.FromArgb(warnColor);
                            }
                            catch
                            {
                                this.BackColor = Color.DarkOrange;
                                txt_Msg.BackColor = Color.DarkOrange;
                            }
                        }
                        break;
                }

                // A null font keeps the font the text box takes from the form.
                if (font != null)
                {
                    txt_Msg.Font = font;
                }
                txt_Msg.ForeColor = Color.White;
                txt_Msg.Text = msg;
                txt_Msg.SelectAll();
                txt_Msg.Focus();
                // The timer has to start before ShowDialog, which blocks here and runs the message
                // loop that delivers the ticks until the alert closes.
                action = enmAction.start;
                animationTimer.Interval = 1;
                animationTimer.Start();
                this.ShowDialog();
            }
            catch 
            {
                // Any failure during setup closes the form, which also releases a slot it may
                // already hold.
                this.Close();
            }
        }
    }
}
