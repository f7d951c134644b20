/*
 * Sets up the last controls of the settings form: millisecond delay boxes that default to 500 and
 * share one KeyPress handler, window-command checkboxes, and the Save button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JaldaRo;
using Microsoft.Win32;
using ServiceController = System.ServiceProcess.ServiceController;
using iTextSharp.text.pdf;
using iTextSharp.text;
using System.Drawing.Printing;
using PdfiumViewer;
using RestSharp;
using Newtonsoft.Json;
using System.Net.Http;
using System.Linq.Expressions;
using RestSharp.Authenticators;
using System.ServiceProcess;
using Microsoft.Win32.TaskScheduler;

namespace ZalreRel
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Ends by adding the Save button and tab control to the form, wiring Load and FormClosing,
        /// and resuming layout of the tab pages, group boxes and tool strips.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            label184.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label184.ForeColor = System.Drawing.Color.Coral;
            label184.Location = new System.Drawing.Point(134, 288);
            label184.Name = "label184";
            label184.Size = new System.Drawing.Size(286, 16);
            label184.TabIndex = 28;
            label184.Text = "Sleep after check isvisible in milisecond";
            //
            // threadcheckisvisibletxt
            //
            threadcheckisvisibletxt.Location = new System.Drawing.Point(27, 285);
            threadcheckisvisibletxt.Name = "threadcheckisvisibletxt";
            threadcheckisvisibletxt.Size = new System.Drawing.Size(100, 20);
            threadcheckisvisibletxt.TabIndex = 22;
            threadcheckisvisibletxt.Text = "500";
            threadcheckisvisibletxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qrwtxt_KeyPress);
            //
            // label177
            //
            label177.AutoSize = true;
            label177.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label177.ForeColor = System.Drawing.Color.Coral;
            label177.Location = new System.Drawing.Point(134, 262);
            label177.Name = "label177";
            label177.Size = new System.Drawing.Size(309, 16);
            label177.TabIndex = 26;
            label177.Text = "Sleep after check isminimized in milisecond";
            //
            // threadcheckisminimizedtxt
            //
            threadcheckisminimizedtxt.Location = new System.Drawing.Point(27, 259);
            threadcheckisminimizedtxt.Name = "threadcheckisminimizedtxt";
            threadcheckisminimizedtxt.Size = new System.Drawing.Size(100, 20);
            threadcheckisminimizedtxt.TabIndex = 21;
            threadcheckisminimizedtxt.Text = "500";
            threadcheckisminimizedtxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qrwtxt_KeyPress);
            //
            // label178
            //
            label178.AutoSize = true;
            label178.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label178.ForeColor = System.Drawing.Color.Coral;
            label178.Location = new System.Drawing.Point(134, 234);
            label178.Name = "label178";
            label178.Size = new System.Drawing.Size(252, 16);
            label178.TabIndex = 24;
            label178.Text = "Sleep after sc restore in milisecond";
            //
            // threadscrestoretxt
            //
            threadscrestoretxt.Location = new System.Drawing.Point(27, 231);
            threadscrestoretxt.Name = "threadscrestoretxt";
            threadscrestoretxt.Size = new System.Drawing.Size(100, 20);
            threadscrestoretxt.TabIndex = 20;
            threadscrestoretxt.Text = "500";
            threadscrestoretxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qrwtxt_KeyPress);
            //
            // label179
            //
            label179.AutoSize = true;
            label179.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label179.ForeColor = System.Drawing.Color.Coral;
            label179.Location = new System.Drawing.Point(134, 206);
            label179.Name = "label179";
            label179.Size = new System.Drawing.Size(267, 16);
            label179.TabIndex = 22;
            label179.Text = "Sleep after sc maximize in milisecond";
            //
            // threadscmaximizetxt
            //
            threadscmaximizetxt.Location = new System.Drawing.Point(27, 203);
            threadscmaximizetxt.Name = "threadscmaximizetxt";
            threadscmaximizetxt.Size = new System.Drawing.Size(100, 20);
            threadscmaximizetxt.TabIndex = 19;
            threadscmaximizetxt.Text = "500";
            threadscmaximizetxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qrwtxt_KeyPress);
            //
            // label180
            //
            label180.AutoSize = true;
            label180.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label180.ForeColor = System.Drawing.Color.Coral;
            label180.Location = new System.Drawing.Point(134, 178);
            label180.Name = "label180";
            label180.Size = new System.Drawing.Size(263, 16);
            label180.TabIndex = 20;
            label180.Text = "Sleep after sc minimize in milisecond";
            //
            // threadscminimizetxt
            //
            threadscminimizetxt.Location = new System.Drawing.Point(27, 175);
            threadscminimizetxt.Name = "threadscminimizetxt";
            threadscminimizetxt.Size = new System.Drawing.Size(100, 20);
            threadscminimizetxt.TabIndex = 18;
            threadscminimizetxt.Text = "500";
            threadscminimizetxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qrwtxt_KeyPress);
            //
            // label176
            //
            label176.AutoSize = true;
            label176.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label176.ForeColor = System.Drawing.Color.Coral;
            label176.Location = new System.Drawing.Point(134, 152);
            label176.Name = "label176";
            label176.Size = new System.Drawing.Size(254, 16);
            label176.TabIndex = 18;
            label176.Text = "Sleep after sw restore in milisecond";
            //
            // threadswrestoretxt
            //
            threadswrestoretxt.Location = new System.Drawing.Point(27, 149);
            threadswrestoretxt.Name = "threadswrestoretxt";
            threadswrestoretxt.Size = new System.Drawing.Size(100, 20);
            threadswrestoretxt.TabIndex = 17;
            threadswrestoretxt.Text = "500";
            threadswrestoretxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qrwtxt_KeyPress);
            //
            // label175
            //
            label175.AutoSize = true;
            label175.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label175.ForeColor = System.Drawing.Color.Coral;
            label175.Location = new System.Drawing.Point(134, 124);
            label175.Name = "label175";
            label175.Size = new System.Drawing.Size(269, 16);
            label175.TabIndex = 16;
            label175.Text = "Sleep after sw maximize in milisecond";
            //
            // threadswmaximizetxt
            //
            threadswmaximizetxt.Location = new System.Drawing.Point(27, 121);
            threadswmaximizetxt.Name = "threadswmaximizetxt";
            threadswmaximizetxt.Size = new System.Drawing.Size(100, 20);
            threadswmaximizetxt.TabIndex = 16;
            threadswmaximizetxt.Text = "500";
            threadswmaximizetxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qrwtxt_KeyPress);
            //
            // label174
            //
            label174.AutoSize = true;
            label174.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label174.ForeColor = System.Drawing.Color.Coral;
            label174.Location = new System.Drawing.Point(134, 96);
            label174.Name = "label174";
            label174.Size = new System.Drawing.Size(265, 16);
            label174.TabIndex = 14;
            label174.Text = "Sleep after sw minimize in milisecond";
            //
            // threadswminimizetxt
            //
            threadswminimizetxt.Location = new System.Drawing.Point(27, 93);
            threadswminimizetxt.Name = "threadswminimizetxt";
            threadswminimizetxt.Size = new System.Drawing.Size(100, 20);
            threadswminimizetxt.TabIndex = 15;
            threadswminimizetxt.Text = "500";
            threadswminimizetxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qrwtxt_KeyPress);
            //
            // label173
            //
            label173.AutoSize = true;
            label173.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label173.ForeColor = System.Drawing.Color.Coral;
            label173.Location = new System.Drawing.Point(134, 68);
            label173.Name = "label173";
            label173.Size = new System.Drawing.Size(273, 16);
            label173.TabIndex = 12;
            label173.Text = "Sleep after process start in milisecond";
            //
            // threadprocessstarttxt
            //
            threadprocessstarttxt.Location = new System.Drawing.Point(27, 65);
            threadprocessstarttxt.Name = "threadprocessstarttxt";
            threadprocessstarttxt.Size = new System.Drawing.Size(100, 20);
            threadprocessstarttxt.TabIndex = 14;
            threadprocessstarttxt.Text = "500";
            threadprocessstarttxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qrwtxt_KeyPress);
            //
            // ispostmessage
            //
            ispostmessage.AutoSize = true;
            ispostmessage.Location = new System.Drawing.Point(139, 41);
            ispostmessage.Name = "ispostmessage";
            ispostmessage.Size = new System.Drawing.Size(104, 17);
            ispostmessage.TabIndex = 10;
            ispostmessage.Text = "Is_PostMessage";
            ispostmessage.UseVisualStyleBackColor = true;
            //
            // issendmessage
            //
            issendmessage.AutoSize = true;
            issendmessage.Location = new System.Drawing.Point(27, 41);
            issendmessage.Name = "issendmessage";
            issendmessage.Size = new System.Drawing.Size(108, 17);
            issendmessage.TabIndex = 9;
            issendmessage.Text = "Is_SendMessage";
            issendmessage.UseVisualStyleBackColor = true;
            //
            // checksetforegroundwindow
            //
            checksetforegroundwindow.AutoSize = true;
            checksetforegroundwindow.Location = new System.Drawing.Point(941, 18);
            checksetforegroundwindow.Name = "checksetforegroundwindow";
            checksetforegroundwindow.Size = new System.Drawing.Size(172, 17);
            checksetforegroundwindow.TabIndex = 8;
            checksetforegroundwindow.Text = "Check_SetForegroundWindow";
            checksetforegroundwindow.UseVisualStyleBackColor = true;
            //
            // checkisvisible
            //
            checkisvisible.AutoSize = true;
            checkisvisible.Location = new System.Drawing.Point(834, 18);
            checkisvisible.Name = "checkisvisible";
            checkisvisible.Size = new System.Drawing.Size(101, 17);
            checkisvisible.TabIndex = 7;
            checkisvisible.Text = "Check_IsVisible";
            checkisvisible.UseVisualStyleBackColor = true;
            //
            // checkisminimized
            //
            checkisminimized.AutoSize = true;
            checkisminimized.Location = new System.Drawing.Point(711, 18);
            checkisminimized.Name = "checkisminimized";
            checkisminimized.Size = new System.Drawing.Size(117, 17);
            checkisminimized.TabIndex = 6;
            checkisminimized.Text = "Check_IsMinimized";
            checkisminimized.UseVisualStyleBackColor = true;
            //
            // screstore
            //
            screstore.AutoSize = true;
            screstore.Location = new System.Drawing.Point(607, 18);
            screstore.Name = "screstore";
            screstore.Size = new System.Drawing.Size(98, 17);
            screstore.TabIndex = 5;
            screstore.Text = "SC_RESTORE";
            screstore.UseVisualStyleBackColor = true;
            //
            // scmaximize
            //
            scmaximize.AutoSize = true;
            scmaximize.Location = new System.Drawing.Point(489, 18);
            scmaximize.Name = "scmaximize";
            scmaximize.Size = new System.Drawing.Size(98, 17);
            scmaximize.TabIndex = 4;
            scmaximize.Text = "SC_MAXIMIZE";
            scmaximize.UseVisualStyleBackColor = true;
            //
            // scminimize
            //
            scminimize.AutoSize = true;
            scminimize.Location = new System.Drawing.Point(359, 18);
            scminimize.Name = "scminimize";
            scminimize.Size = new System.Drawing.Size(95, 17);
            scminimize.TabIndex = 3;
            scminimize.Text = "SC_MINIMIZE";
            scminimize.UseVisualStyleBackColor = true;
            //
            // swrestore
            //
            swrestore.AutoSize = true;
            swrestore.Location = new System.Drawing.Point(249, 18);
            swrestore.Name = "swrestore";
            swrestore.Size = new System.Drawing.Size(102, 17);
            swrestore.TabIndex = 2;
            swrestore.Text = "SW_RESTORE";
            swrestore.UseVisualStyleBackColor = true;
            //
            // swminimize
            //
            swminimize.AutoSize = true;
            swminimize.Location = new System.Drawing.Point(139, 18);
            swminimize.Name = "swminimize";
            swminimize.Size = new System.Drawing.Size(99, 17);
            swminimize.TabIndex = 1;
            swminimize.Text = "SW_MINIMIZE";
            swminimize.UseVisualStyleBackColor = true;
            //
            // swmaximize
            //
            swmaximize.AutoSize = true;
            swmaximize.Location = new System.Drawing.Point(27, 18);
            swmaximize.Name = "swmaximize";
            swmaximize.Size = new System.Drawing.Size(102, 17);
            swmaximize.TabIndex = 0;
            swmaximize.Text = "SW_MAXIMIZE";
            swmaximize.UseVisualStyleBackColor = true;
            //
            // button4
            //
            button4.Location = new System.Drawing.Point(12, 12);
            button4.Name = "button4";
            button4.Size = new System.Drawing.Size(75, 23);
            button4.TabIndex = 1;
            button4.Text = "&Save";
            button4.UseVisualStyleBackColor = true;
            button4.Click += new System.EventHandler(this.button4_Click);
            //
            // createdwaittimetxt
            //
            createdwaittimetxt.Location = new System.Drawing.Point(95, 174);
            createdwaittimetxt.Name = "createdwaittimetxt";
            createdwaittimetxt.Size = new System.Drawing.Size(201, 20);
            createdwaittimetxt.TabIndex = 4;
            createdwaittimetxt.Text = "20";
            //
            // label202
            //
            label202.AutoSize = true;
            label202.Location = new System.Drawing.Point(9, 174);
            label202.Name = "label202";
            label202.Size = new System.Drawing.Size(52, 26);
            label202.TabIndex = 64;
            label202.Text = "Created\r\nWaitTime";
            //
            // Form1
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1246, 733);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Brasatix PDF Settings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage11.ResumeLayout(false);
            this.tabPage11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView166)).EndInit();
            this.toolStrip6.ResumeLayout(false);
            this.toolStrip6.PerformLayout();
            this.tabPage12.ResumeLayout(false);
            this.tabPage12.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.tabPage13.ResumeLayout(false);
            this.tabPage13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.tabPage14.ResumeLayout(false);
            this.tabPage14.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).EndInit();
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            this.tabPage15.ResumeLayout(false);
            this.tabPage15.PerformLayout();
            this.tabPage16.ResumeLayout(false);
            this.tabPage16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView5)).EndInit();
            this.toolStrip5.ResumeLayout(false);
            this.toolStrip5.PerformLayout();
            this.tabPage17.ResumeLayout(false);
            this.tabPage17.PerformLayout();
            this.tabPage18.ResumeLayout(false);
            this.tabPage18.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
