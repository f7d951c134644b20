using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JaldaRo
{
    partial class Form_Alert
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.picIcon = new System.Windows.Forms.PictureBox();
            this.animationTimer = new System.Windows.Forms.Timer(this.components);
            this.picClose = new System.Windows.Forms.PictureBox();
            this.txt_Msg = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            this.SuspendLayout();
            // 
            // picIcon
            // 
            this.picIcon.Image = global::JaldaRo.Properties.Resources.success;
            this.picIcon.Location = new System.Drawing.Point(12, 13);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new System.Drawing.Size(41, 39);
            this.picIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picIcon.TabIndex = 2;
            this.picIcon.TabStop = false;
            // 
            // animationTimer
            // 
            this.animationTimer.Tick += new System.EventHandler(this.tm_Alert_Tick);
            // 
            // picClose
            // 
            this.picClose.Image = global::JaldaRo.Properties.Resources.GetBitmapSecond();
            this.picClose.Location = new System.Drawing.Point(298, 22);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(26, 30);
            this.picClose.TabIndex = 3;
            this.picClose.TabStop = false;
            this.picClose.Click += new System.EventHandler(this.pic_Close_Click);
            // 
            // txt_Msg
            // 
            this.txt_Msg.BackColor = System.Drawing.SystemColors.Highlight;
            this.txt_Msg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Msg.Location = new System.Drawing.Point(59, 22);
            this.txt_Msg.Multiline = true;
            this.txt_Msg.Name = "txt_Msg";
            this.txt_Msg.ReadOnly = true;
            this.txt_Msg.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_Msg.Size = new System.Drawing.Size(223, 39);
            this.txt_Msg.TabIndex = 4;
            this.txt_Msg.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txt_Msg_MouseClick);
            this.txt_Msg.Enter += new System.EventHandler(this.txt_Msg_Enter);
            this.txt_Msg.MouseEnter += new System.EventHandler(this.txt_Msg_MouseEnter);
            // 
            // Form_Alert
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Highlight;
            this.ClientSize = new System.Drawing.Size(347, 74);
            this.Controls.Add(this.txt_Msg);
            this.Controls.Add(this.picClose);
            this.Controls.Add(this.picIcon);
            this.Font = new System.Drawing.Font("Roboto Medium", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form_Alert";
            this.ShowInTaskbar = false;
            this.Text = "Form_Alert";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Alert_FormClosing);
            this.Load += new System.EventHandler(this.Form_Alert_Load);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Form_Alert_MouseClick);
            this.MouseHover += new System.EventHandler(this.Form_Alert_MouseHover);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form_Alert_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PictureBox picIcon;
        internal Timer animationTimer;
        private PictureBox picClose;
        private TextBox txt_Msg;
    }
}
