/*
 * Lays out the settings tabs, positioning controls with default values and wiring their click, key
 * and change handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using System.ServiceProcess;
using Microsoft.Win32;
using RestSharp;
using PdfiumViewer;

namespace ZalreRel
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Every control field must already be constructed, or the first property assignment
        /// throws.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.margeimagetxt.Size = new System.Drawing.Size(201, 20);
            this.margeimagetxt.TabIndex = 6;
            // 
            // imagepathtxt
            // 
            this.imagepathtxt.Location = new System.Drawing.Point(90, 41);
            this.imagepathtxt.Name = "imagepathtxt";
            this.imagepathtxt.Size = new System.Drawing.Size(201, 20);
            this.imagepathtxt.TabIndex = 3;
            // 
            // pdffiletxt
            // 
            this.pdffiletxt.Location = new System.Drawing.Point(90, 15);
            this.pdffiletxt.Name = "pdffiletxt";
            this.pdffiletxt.Size = new System.Drawing.Size(201, 20);
            this.pdffiletxt.TabIndex = 0;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(13, 66);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(69, 26);
            this.label21.TabIndex = 40;
            this.label21.Text = "Marge Image\r\nPath";
            // 
            // fileimagebrowsebtn
            // 
            this.fileimagebrowsebtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fileimagebrowsebtn.Location = new System.Drawing.Point(297, 40);
            this.fileimagebrowsebtn.Name = "fileimagebrowsebtn";
            this.fileimagebrowsebtn.Size = new System.Drawing.Size(93, 23);
            this.fileimagebrowsebtn.TabIndex = 4;
            this.fileimagebrowsebtn.Text = "Browse Path";
            this.fileimagebrowsebtn.UseVisualStyleBackColor = true;
            this.fileimagebrowsebtn.Click += new System.EventHandler(this.fileimagebrowsebtn_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(13, 44);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(61, 13);
            this.label20.TabIndex = 37;
            this.label20.Text = "Image Path";
            // 
            // filepdfbrowsebtn
            // 
            this.filepdfbrowsebtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.filepdfbrowsebtn.Location = new System.Drawing.Point(297, 14);
            this.filepdfbrowsebtn.Name = "filepdfbrowsebtn";
            this.filepdfbrowsebtn.Size = new System.Drawing.Size(93, 23);
            this.filepdfbrowsebtn.TabIndex = 1;
            this.filepdfbrowsebtn.Text = "Browse Path";
            this.filepdfbrowsebtn.UseVisualStyleBackColor = true;
            this.filepdfbrowsebtn.Click += new System.EventHandler(this.filepdfbrowsebtn_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(13, 18);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 13);
            this.label19.TabIndex = 34;
            this.label19.Text = "PDF Path";
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Controls.Add(this.confirmdialogmultiplesend);
            this.tabPage2.Controls.Add(this.label115);
            this.tabPage2.Controls.Add(this.dpitxt);
            this.tabPage2.Controls.Add(this.label166);
            this.tabPage2.Controls.Add(this.label117);
            this.tabPage2.Controls.Add(this.pastetime);
            this.tabPage2.Controls.Add(this.label116);
            this.tabPage2.Controls.Add(this.label114);
            this.tabPage2.Controls.Add(this.label113);
            this.tabPage2.Controls.Add(this.mobilelistmultiple);
            this.tabPage2.Controls.Add(this.multiplesendmob);
            this.tabPage2.Controls.Add(this.label112);
            this.tabPage2.Controls.Add(this.label109);
            this.tabPage2.Controls.Add(this.whwatsappthirdparty);
            this.tabPage2.Controls.Add(this.label101);
            this.tabPage2.Controls.Add(this.label90);
            this.tabPage2.Controls.Add(this.whatsapplogic);
            this.tabPage2.Controls.Add(this.label89);
            this.tabPage2.Controls.Add(this.label55);
            this.tabPage2.Controls.Add(this.label42);
            this.tabPage2.Controls.Add(this.countrycodetxt);
            this.tabPage2.Controls.Add(this.label41);
            this.tabPage2.Controls.Add(this.whatsappsendcombo);
            this.tabPage2.Controls.Add(this.label39);
            this.tabPage2.Controls.Add(this.whatsappopenmobilechk);
            this.tabPage2.Controls.Add(this.label23);
            this.tabPage2.Controls.Add(this.whatsapppdftoimagecombo);
            this.tabPage2.Controls.Add(this.label22);
            this.tabPage2.Controls.Add(this.whatsappsendenterchk);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.whatsappmsgtxt);
            this.tabPage2.Controls.Add(this.whatsappchk);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Location = new System.Drawing.Point(4, 40);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1213, 635);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "WhatsApp";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Click += new System.EventHandler(this.tabPage2_Click);
            // 
            // confirmdialogmultiplesend
            // 
            this.confirmdialogmultiplesend.AutoSize = true;
            this.confirmdialogmultiplesend.Location = new System.Drawing.Point(240, 254);
            this.confirmdialogmultiplesend.Name = "confirmdialogmultiplesend";
            this.confirmdialogmultiplesend.Size = new System.Drawing.Size(15, 14);
            this.confirmdialogmultiplesend.TabIndex = 12;
            this.confirmdialogmultiplesend.UseVisualStyleBackColor = true;
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(145, 254);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(89, 26);
            this.label115.TabIndex = 77;
            this.label115.Text = "Open Confirm\r\nWhatsapp Dialog";
            // 
            // dpitxt
            // 
            this.dpitxt.Location = new System.Drawing.Point(456, 119);
            this.dpitxt.Name = "dpitxt";
            this.dpitxt.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.dpitxt.Size = new System.Drawing.Size(54, 20);
            this.dpitxt.TabIndex = 8;
            this.dpitxt.Text = "300";
            // 
            // label166
            // 
            this.label166.AutoSize = true;
            this.label166.Location = new System.Drawing.Point(424, 122);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(25, 13);
            this.label166.TabIndex = 75;
            this.label166.Text = "DPI";
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.ForeColor = System.Drawing.Color.Red;
            this.label117.Location = new System.Drawing.Point(354, 123);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(59, 13);
            this.label117.TabIndex = 73;
            this.label117.Text = "MiliSecond";
            // 
            // pastetime
            // 
            this.pastetime.Location = new System.Drawing.Point(294, 120);
            this.pastetime.Name = "pastetime";
            this.pastetime.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.pastetime.Size = new System.Drawing.Size(54, 20);
            this.pastetime.TabIndex = 7;
            this.pastetime.Text = "500";
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(228, 123);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(60, 13);
            this.label116.TabIndex = 72;
            this.label116.Text = "Paste Time";
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.ForeColor = System.Drawing.Color.Red;
            this.label114.Location = new System.Drawing.Point(112, 424);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(109, 13);
            this.label114.TabIndex = 68;
            this.label114.Text = "Separeate by newline";
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(15, 340);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(97, 13);
            this.label113.TabIndex = 67;
            this.label113.Text = "Mobile Number List";
            // 
            // mobilelistmultiple
            // 
            this.mobilelistmultiple.Location = new System.Drawing.Point(113, 287);
            this.mobilelistmultiple.Multiline = true;
            this.mobilelistmultiple.Name = "mobilelistmultiple";
            this.mobilelistmultiple.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.mobilelistmultiple.Size = new System.Drawing.Size(121, 134);
            this.mobilelistmultiple.TabIndex = 13;
            // 
            // multiplesendmob
            // 
            this.multiplesendmob.AutoSize = true;
            this.multiplesendmob.Location = new System.Drawing.Point(115, 254);
            this.multiplesendmob.Name = "multiplesendmob";
            this.multiplesendmob.Size = new System.Drawing.Size(15, 14);
            this.multiplesendmob.TabIndex = 11;
            this.multiplesendmob.UseVisualStyleBackColor = true;
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(17, 254);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(68, 26);
            this.label112.TabIndex = 65;
            this.label112.Text = "Enable Send\r\nMultiple Mob";
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.ForeColor = System.Drawing.Color.Red;
            this.label109.Location = new System.Drawing.Point(15, 230);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(258, 13);
            this.label109.TabIndex = 63;
            this.label109.Text = "This settings used for send multiple number whatsapp";
            // 
            // whwatsappthirdparty
            // 
            this.whwatsappthirdparty.AutoSize = true;
            this.whwatsappthirdparty.Location = new System.Drawing.Point(113, 176);
            this.whwatsappthirdparty.Name = "whwatsappthirdparty";
            this.whwatsappthirdparty.Size = new System.Drawing.Size(15, 14);
            this.whwatsappthirdparty.TabIndex = 9;
            this.whwatsappthirdparty.UseVisualStyleBackColor = true;
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(15, 176);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(94, 13);
            this.label101.TabIndex = 62;
            this.label101.Text = "Enable Third Party";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(15, 199);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(33, 13);
            this.label90.TabIndex = 56;
            this.label90.Text = "Logic";
            // 
            // whatsapplogic
            // 
            this.whatsapplogic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.whatsapplogic.FormattingEnabled = true;
            this.whatsapplogic.Location = new System.Drawing.Point(113, 196);
            this.whatsapplogic.Name = "whatsapplogic";
            this.whatsapplogic.Size = new System.Drawing.Size(121, 21);
            this.whatsapplogic.TabIndex = 10;
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.ForeColor = System.Drawing.Color.Red;
            this.label89.Location = new System.Drawing.Point(15, 154);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(258, 13);
            this.label89.TabIndex = 54;
            this.label89.Text = "This settings used for third party whatsapp messaging";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.ForeColor = System.Drawing.Color.Blue;
            this.label55.Location = new System.Drawing.Point(12, 586);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(96, 13);
            this.label55.TabIndex = 53;
            this.label55.Text = "Current Counter : - ";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.ForeColor = System.Drawing.Color.Red;
            this.label42.Location = new System.Drawing.Point(162, 123);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(60, 13);
            this.label42.TabIndex = 52;
            this.label42.Text = "-1 for blank";
            // 
            // countrycodetxt
            // 
            this.countrycodetxt.Location = new System.Drawing.Point(113, 120);
            this.countrycodetxt.Name = "countrycodetxt";
            this.countrycodetxt.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.countrycodetxt.Size = new System.Drawing.Size(43, 20);
            this.countrycodetxt.TabIndex = 6;
            this.countrycodetxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qrwtxt_KeyPress);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(15, 126);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(71, 13);
            this.label41.TabIndex = 51;
            this.label41.Text = "Country Code";
            // 
            // whatsappsendcombo
            // 
            this.whatsappsendcombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.whatsappsendcombo.FormattingEnabled = true;
            this.whatsappsendcombo.Items.AddRange(new object[] {
            "Advance",
            "Normal"});
            this.whatsappsendcombo.Location = new System.Drawing.Point(753, 83);
            this.whatsappsendcombo.Name = "whatsappsendcombo";
            this.whatsappsendcombo.Size = new System.Drawing.Size(121, 21);
            this.whatsappsendcombo.TabIndex = 5;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(655, 92);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(71, 13);
            this.label39.TabIndex = 49;
            this.label39.Text = "Send Method";
            // 
            // whatsappopenmobilechk
            // 
            this.whatsappopenmobilechk.AutoSize = true;
            this.whatsappopenmobilechk.Location = new System.Drawing.Point(753, 58);
            this.whatsappopenmobilechk.Name = "whatsappopenmobilechk";
            this.whatsappopenmobilechk.Size = new System.Drawing.Size(15, 14);
            this.whatsappopenmobilechk.TabIndex = 3;
            this.whatsappopenmobilechk.UseVisualStyleBackColor = true;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(655, 56);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(67, 26);
            this.label23.TabIndex = 47;
            this.label23.Text = "Open Mobile\r\nDialog";
            // 
            // whatsapppdftoimagecombo
            // 
            this.whatsapppdftoimagecombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.whatsapppdftoimagecombo.FormattingEnabled = true;
            this.whatsapppdftoimagecombo.Items.AddRange(new object[] {
            "Vertically",
            "Horizontally",
            "Separate"});
            this.whatsapppdftoimagecombo.Location = new System.Drawing.Point(519, 83);
            this.whatsapppdftoimagecombo.Name = "whatsapppdftoimagecombo";
            this.whatsapppdftoimagecombo.Size = new System.Drawing.Size(121, 21);
            this.whatsapppdftoimagecombo.TabIndex = 4;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(421, 83);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(76, 26);
            this.label22.TabIndex = 45;
            this.label22.Text = "PDF To Image\r\nFormat";
            // 
            // whatsappsendenterchk
            // 
            this.whatsappsendenterchk.AutoSize = true;
            this.whatsappsendenterchk.Location = new System.Drawing.Point(519, 58);
            this.whatsappsendenterchk.Name = "whatsappsendenterchk";
            this.whatsappsendenterchk.Size = new System.Drawing.Size(15, 14);
            this.whatsappsendenterchk.TabIndex = 2;
            this.whatsappsendenterchk.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(421, 58);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 13);
            this.label10.TabIndex = 7;
            this.label10.Text = "Send Enter";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(15, 78);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(43, 13);
            this.label9.TabIndex = 6;
            this.label9.Text = "Caption";
            // 
            // whatsappmsgtxt
            // 
            this.whatsappmsgtxt.Location = new System.Drawing.Point(113, 58);
            this.whatsappmsgtxt.Multiline = true;
            this.whatsappmsgtxt.Name = "whatsappmsgtxt";
            this.whatsappmsgtxt.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.whatsappmsgtxt.Size = new System.Drawing.Size(302, 53);
            this.whatsappmsgtxt.TabIndex = 1;
            // 
            // whatsappchk
            // 
            this.whatsappchk.AutoSize = true;
            this.whatsappchk.Location = new System.Drawing.Point(113, 38);
            this.whatsappchk.Name = "whatsappchk";
            this.whatsappchk.Size = new System.Drawing.Size(15, 14);
            this.whatsappchk.TabIndex = 0;
            this.whatsappchk.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(15, 38);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(92, 13);
            this.label8.TabIndex = 3;
            this.label8.Text = "Enable Whatsapp";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(12, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(209, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "This settings used for whatsapp messaging";
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.label67);
            this.tabPage1.Controls.Add(this.sendwhatsapprulnotxt);
            this.tabPage1.Controls.Add(this.label66);
            this.tabPage1.Controls.Add(this.sendwhatsapplinkchk);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.cloudpostradio);
            this.tabPage1.Controls.Add(this.cloudgetradio);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.cloudtimeouttxt);
            this.tabPage1.Controls.Add(this.cloudurltxt);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.cloudchk);
            this.tabPage1.Location = new System.Drawing.Point(4, 40);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1213, 635);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Cloud";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(123, 192);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(45, 13);
            this.label67.TabIndex = 14;
            this.label67.Text = "Mob No";
            // 
            // sendwhatsapprulnotxt
            // 
            this.sendwhatsapprulnotxt.Location = new System.Drawing.Point(176, 192);
            this.sendwhatsapprulnotxt.Name = "sendwhatsapprulnotxt";
            this.sendwhatsapprulnotxt.Size = new System.Drawing.Size(228, 20);
            this.sendwhatsapprulnotxt.TabIndex = 6;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(15, 192);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(84, 26);
            this.label66.TabIndex = 12;
            this.label66.Text = "Send Whatsapp\r\nLink";
            // 
            // sendwhatsapplinkchk
            // 
            this.sendwhatsapplinkchk.AutoSize = true;
            this.sendwhatsapplinkchk.Location = new System.Drawing.Point(102, 192);
            this.sendwhatsapplinkchk.Name = "sendwhatsapplinkchk";
            this.sendwhatsapplinkchk.Size = new System.Drawing.Size(15, 14);
            this.sendwhatsapplinkchk.TabIndex = 5;
            this.sendwhatsapplinkchk.UseVisualStyleBackColor = true;
            this.sendwhatsapplinkchk.CheckedChanged += new System.EventHandler(this.sendwhatsapplinkchk_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 124);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(43, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Method";
            // 
            // cloudpostradio
            // 
            this.cloudpostradio.AutoSize = true;
            this.cloudpostradio.Checked = true;
            this.cloudpostradio.Location = new System.Drawing.Point(150, 123);
            this.cloudpostradio.Name = "cloudpostradio";
            this.cloudpostradio.Size = new System.Drawing.Size(46, 17);
            this.cloudpostradio.TabIndex = 3;
            this.cloudpostradio.TabStop = true;
            this.cloudpostradio.Text = "Post";
            this.cloudpostradio.UseVisualStyleBackColor = true;
            // 
            // cloudgetradio
            // 
            this.cloudgetradio.AutoSize = true;
            this.cloudgetradio.Location = new System.Drawing.Point(102, 123);
            this.cloudgetradio.Name = "cloudgetradio";
            this.cloudgetradio.Size = new System.Drawing.Size(42, 17);
            this.cloudgetradio.TabIndex = 2;
            this.cloudgetradio.Text = "Get";
            this.cloudgetradio.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(308, 173);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(83, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Value in second";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 153);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "TimeOut";
            // 
            // cloudtimeouttxt
            // 
            this.cloudtimeouttxt.Location = new System.Drawing.Point(102, 149);
            this.cloudtimeouttxt.Name = "cloudtimeouttxt";
            this.cloudtimeouttxt.Size = new System.Drawing.Size(302, 20);
            this.cloudtimeouttxt.TabIndex = 4;
            this.cloudtimeouttxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cloudtimeouttxt_KeyPress);
            // 
            // cloudurltxt
            // 
            this.cloudurltxt.Location = new System.Drawing.Point(102, 60);
            this.cloudurltxt.Multiline = true;
            this.cloudurltxt.Name = "cloudurltxt";
            this.cloudurltxt.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.cloudurltxt.Size = new System.Drawing.Size(302, 53);
            this.cloudurltxt.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Server Url";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Enable Cloud";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(220, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "This settings used to send pdf to client server";
            // 
            // cloudchk
            // 
            this.cloudchk.AutoSize = true;
            this.cloudchk.Location = new System.Drawing.Point(102, 38);
            this.cloudchk.Name = "cloudchk";
            this.cloudchk.Size = new System.Drawing.Size(15, 14);
            this.cloudchk.TabIndex = 0;
            this.cloudchk.UseVisualStyleBackColor = true;
            this.cloudchk.CheckedChanged += new System.EventHandler(this.cloudchk_CheckedChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Controls.Add(this.tabPage10);
            this.tabControl1.Controls.Add(this.tabPage11);
            this.tabControl1.Controls.Add(this.tabPage12);
            this.tabControl1.Controls.Add(this.tabPage13);
            this.tabControl1.Controls.Add(this.tabPage14);
            this.tabControl1.Controls.Add(this.tabPage15);
            this.tabControl1.Controls.Add(this.tabPage16);
            this.tabControl1.Controls.Add(this.tabPage17);
            this.tabControl1.Controls.Add(this.tabPage18);
            this.tabControl1.Location = new System.Drawing.Point(12, 42);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1221, 679);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.AutoScroll = true;
            this.tabPage4.Controls.Add(this.button36);
            this.tabPage4.Controls.Add(this.button11);
            this.tabPage4.Controls.Add(this.label43);
            this.tabPage4.Controls.Add(this.displayqrchk);
            this.tabPage4.Controls.Add(this.bmpmargintxt);
            this.tabPage4.Controls.Add(this.label40);
            this.tabPage4.Controls.Add(this.qrmargintxt);
            this.tabPage4.Controls.Add(this.label38);
            this.tabPage4.Controls.Add(this.displayqrbothredio);
            this.tabPage4.Controls.Add(this.displayqrdeviceeredio);
            this.tabPage4.Controls.Add(this.displayqrredio);
            this.tabPage4.Controls.Add(this.displayasynccommandchk);
            this.tabPage4.Controls.Add(this.label37);
            this.tabPage4.Controls.Add(this.button3);
            this.tabPage4.Controls.Add(this.deviceexepath);
            this.tabPage4.Controls.Add(this.label36);
            this.tabPage4.Controls.Add(this.label35);
            this.tabPage4.Controls.Add(this.label34);
            this.tabPage4.Controls.Add(this.bmphtxt);
            this.tabPage4.Controls.Add(this.label32);
            this.tabPage4.Controls.Add(this.bmpwtxt);
            this.tabPage4.Controls.Add(this.label33);
            this.tabPage4.Controls.Add(this.qrhtxt);
            this.tabPage4.Controls.Add(this.label31);
            this.tabPage4.Controls.Add(this.qrwtxt);
            this.tabPage4.Controls.Add(this.label30);
            this.tabPage4.Controls.Add(this.label27);
            this.tabPage4.Controls.Add(this.displayqrcommandtxt);
            this.tabPage4.Controls.Add(this.label26);
            this.tabPage4.Controls.Add(this.label25);
            this.tabPage4.Controls.Add(this.label24);
            this.tabPage4.Location = new System.Drawing.Point(4, 40);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(1213, 635);
            this.tabPage4.TabIndex = 6;
            this.tabPage4.Text = "Display QR";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // button36
            // 
            this.button36.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button36.Location = new System.Drawing.Point(424, 60);
            this.button36.Name = "button36";
            this.button36.Size = new System.Drawing.Size(93, 23);
            this.button36.TabIndex = 4;
            this.button36.Text = "Show Tag";
            this.button36.UseVisualStyleBackColor = true;
            this.button36.Click += new System.EventHandler(this.button36_Click);
            // 
            // button11
            // 
            this.button11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button11.Location = new System.Drawing.Point(424, 254);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(93, 23);
            this.button11.TabIndex = 14;
            this.button11.Text = "Open Folder";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(15, 38);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(43, 13);
            this.label43.TabIndex = 57;
            this.label43.Text = "Enable ";
            // 
            // displayqrchk
            // 
            this.displayqrchk.AutoSize = true;
            this.displayqrchk.Location = new System.Drawing.Point(117, 38);
            this.displayqrchk.Name = "displayqrchk";
            this.displayqrchk.Size = new System.Drawing.Size(15, 14);
            this.displayqrchk.TabIndex = 0;
            this.displayqrchk.UseVisualStyleBackColor = true;
            // 
            // bmpmargintxt
            // 
            this.bmpmargintxt.Location = new System.Drawing.Point(118, 231);
            this.bmpmargintxt.Name = "bmpmargintxt";
            this.bmpmargintxt.Size = new System.Drawing.Size(87, 20);
            this.bmpmargintxt.TabIndex = 11;
            this.bmpmargintxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qrwtxt_KeyPress);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(14, 234);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(65, 13);
            this.label40.TabIndex = 55;
            this.label40.Text = "BMP Margin";
            // 
            // qrmargintxt
            // 
            this.qrmargintxt.Location = new System.Drawing.Point(118, 177);
            this.qrmargintxt.Name = "qrmargintxt";
            this.qrmargintxt.Size = new System.Drawing.Size(87, 20);
            this.qrmargintxt.TabIndex = 8;
            this.qrmargintxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qrwtxt_KeyPress);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(14, 180);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(53, 13);
            this.label38.TabIndex = 53;
            this.label38.Text = "Qr Margin";
            // 
            // displayqrbothredio
            // 
            this.displayqrbothredio.AutoSize = true;
            this.displayqrbothredio.Location = new System.Drawing.Point(369, 65);
            this.displayqrbothredio.Name = "displayqrbothredio";
            this.displayqrbothredio.Size = new System.Drawing.Size(14, 13);
            this.displayqrbothredio.TabIndex = 3;
            this.displayqrbothredio.UseVisualStyleBackColor = true;
            // 
            // displayqrdeviceeredio
            // 
            this.displayqrdeviceeredio.AutoSize = true;
            this.displayqrdeviceeredio.Location = new System.Drawing.Point(246, 65);
            this.displayqrdeviceeredio.Name = "displayqrdeviceeredio";
            this.displayqrdeviceeredio.Size = new System.Drawing.Size(14, 13);
            this.displayqrdeviceeredio.TabIndex = 2;
            this.displayqrdeviceeredio.UseVisualStyleBackColor = true;
            // 
            // displayqrredio
            // 
            this.displayqrredio.AutoSize = true;
            this.displayqrredio.Checked = true;
            this.displayqrredio.Location = new System.Drawing.Point(118, 65);
            this.displayqrredio.Name = "displayqrredio";
            this.displayqrredio.Size = new System.Drawing.Size(14, 13);
            this.displayqrredio.TabIndex = 1;
            this.displayqrredio.TabStop = true;
            this.displayqrredio.UseVisualStyleBackColor = true;
            // 
            // displayasynccommandchk
            // 
            this.displayasynccommandchk.AutoSize = true;
            this.displayasynccommandchk.Location = new System.Drawing.Point(118, 298);
            this.displayasynccommandchk.Name = "displayasynccommandchk";
            this.displayasynccommandchk.Size = new System.Drawing.Size(15, 14);
            this.displayasynccommandchk.TabIndex = 15;
            this.displayasynccommandchk.UseVisualStyleBackColor = true;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(14, 298);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(86, 13);
            this.label37.TabIndex = 51;
            this.label37.Text = "Async Command";
            // 
            // button3
            // 
            this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.Location = new System.Drawing.Point(325, 255);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(93, 23);
            this.button3.TabIndex = 13;
            this.button3.Text = "Browse Path";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // deviceexepath
            // 
            this.deviceexepath.Location = new System.Drawing.Point(118, 257);
            this.deviceexepath.Name = "deviceexepath";
            this.deviceexepath.Size = new System.Drawing.Size(201, 20);
            this.deviceexepath.TabIndex = 12;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(14, 260);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(65, 26);
            this.label36.TabIndex = 35;
            this.label36.Text = "Device EXE\r\nPath";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(389, 65);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(29, 13);
            this.label35.TabIndex = 34;
            this.label35.Text = "Both";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(266, 56);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(97, 26);
            this.label34.TabIndex = 32;
            this.label34.Text = "Display QR Device\r\nAfter Upload File";
            // 
            // bmphtxt
            // 
            this.bmphtxt.Location = new System.Drawing.Point(279, 205);
            this.bmphtxt.Name = "bmphtxt";
            this.bmphtxt.Size = new System.Drawing.Size(87, 20);
            this.bmphtxt.TabIndex = 10;
            this.bmphtxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qrwtxt_KeyPress);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(211, 208);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(64, 13);
            this.label32.TabIndex = 29;
            this.label32.Text = "BMP Height";
            // 
            // bmpwtxt
            // 
            this.bmpwtxt.Location = new System.Drawing.Point(118, 205);
            this.bmpwtxt.Name = "bmpwtxt";
            this.bmpwtxt.Size = new System.Drawing.Size(87, 20);
            this.bmpwtxt.TabIndex = 9;
            this.bmpwtxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qrwtxt_KeyPress);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(14, 208);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(61, 13);
            this.label33.TabIndex = 27;
            this.label33.Text = "BMP Width";
            // 
            // qrhtxt
            // 
            this.qrhtxt.Location = new System.Drawing.Point(279, 151);
            this.qrhtxt.Name = "qrhtxt";
            this.qrhtxt.Size = new System.Drawing.Size(87, 20);
            this.qrhtxt.TabIndex = 7;
            this.qrhtxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qrwtxt_KeyPress);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(211, 154);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(52, 13);
            this.label31.TabIndex = 25;
            this.label31.Text = "Qr Height";
            // 
            // qrwtxt
            // 
            this.qrwtxt.Location = new System.Drawing.Point(118, 151);
            this.qrwtxt.Name = "qrwtxt";
            this.qrwtxt.Size = new System.Drawing.Size(87, 20);
            this.qrwtxt.TabIndex = 6;
            this.qrwtxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qrwtxt_KeyPress);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(14, 154);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(49, 13);
            this.label30.TabIndex = 23;
            this.label30.Text = "Qr Width";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ForeColor = System.Drawing.Color.Red;
            this.label27.Location = new System.Drawing.Point(426, 92);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(47, 52);
            this.label27.TabIndex = 22;
            this.label27.Text = "Tag List\r\n<url>\r\n<image>\r\n<bpm>";
            // 
            // displayqrcommandtxt
            // 
            this.displayqrcommandtxt.Location = new System.Drawing.Point(118, 92);
            this.displayqrcommandtxt.Multiline = true;
            this.displayqrcommandtxt.Name = "displayqrcommandtxt";
            this.displayqrcommandtxt.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.displayqrcommandtxt.Size = new System.Drawing.Size(302, 53);
            this.displayqrcommandtxt.TabIndex = 5;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(14, 114);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(54, 13);
            this.label26.TabIndex = 20;
            this.label26.Text = "Command";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.Color.Red;
            this.label25.Location = new System.Drawing.Point(15, 13);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(160, 13);
            this.label25.TabIndex = 8;
            this.label25.Text = "This settings used to Display QR";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(138, 56);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(102, 26);
            this.label24.TabIndex = 7;
            this.label24.Text = "Display QR Our App\r\nAfter Upload File";
            // 
            // tabPage7
            // 
            this.tabPage7.AutoScroll = true;
            this.tabPage7.Controls.Add(this.label48);
            this.tabPage7.Controls.Add(this.label47);
            this.tabPage7.Controls.Add(this.closeprocesstxt);
            this.tabPage7.Controls.Add(this.label46);
            this.tabPage7.Controls.Add(this.label45);
            this.tabPage7.Controls.Add(this.openinputmobiletxt);
            this.tabPage7.Controls.Add(this.label44);
            this.tabPage7.Location = new System.Drawing.Point(4, 40);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(1213, 635);
            this.tabPage7.TabIndex = 7;
            this.tabPage7.Text = "TIme";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.ForeColor = System.Drawing.Color.Red;
            this.label48.Location = new System.Drawing.Point(222, 77);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(56, 13);
            this.label48.TabIndex = 13;
            this.label48.Text = "In Second";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.ForeColor = System.Drawing.Color.Red;
            this.label47.Location = new System.Drawing.Point(222, 46);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(56, 13);
            this.label47.TabIndex = 12;
            this.label47.Text = "In Second";
            // 
            // closeprocesstxt
            // 
            this.closeprocesstxt.Location = new System.Drawing.Point(94, 74);
            this.closeprocesstxt.Name = "closeprocesstxt";
            this.closeprocesstxt.Size = new System.Drawing.Size(122, 20);
            this.closeprocesstxt.TabIndex = 11;
            this.closeprocesstxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qrwtxt_KeyPress);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(15, 77);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(74, 13);
            this.label46.TabIndex = 10;
            this.label46.Text = "Close Process";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.ForeColor = System.Drawing.Color.Red;
            this.label45.Location = new System.Drawing.Point(15, 14);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(247, 13);
            this.label45.TabIndex = 9;
            this.label45.Text = "This settings used to Dialog time or application time";
            // 
            // openinputmobiletxt
            // 
            this.openinputmobiletxt.Location = new System.Drawing.Point(94, 42);
            this.openinputmobiletxt.Name = "openinputmobiletxt";
            this.openinputmobiletxt.Size = new System.Drawing.Size(122, 20);
            this.openinputmobiletxt.TabIndex = 1;
            this.openinputmobiletxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qrwtxt_KeyPress);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(15, 38);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(71, 26);
            this.label44.TabIndex = 0;
            this.label44.Text = "Open Input\r\nMobile Dialog";
            // 
            // tabPage8
            // 
            this.tabPage8.AutoScroll = true;
            this.tabPage8.Controls.Add(this.label65);
            this.tabPage8.Controls.Add(this.button13);
            this.tabPage8.Controls.Add(this.button5);
            this.tabPage8.Location = new System.Drawing.Point(4, 40);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(1213, 635);
            this.tabPage8.TabIndex = 8;
            this.tabPage8.Text = "Register";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.ForeColor = System.Drawing.Color.Blue;
            this.label65.Location = new System.Drawing.Point(12, 311);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(96, 13);
            this.label65.TabIndex = 55;
            this.label65.Text = "Current Counter : - ";
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(16, 47);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(116, 23);
            this.button13.TabIndex = 1;
            this.button13.Text = "UnRegister";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(16, 18);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(116, 23);
            this.button5.TabIndex = 0;
            this.button5.Text = "Register";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // tabPage9
            // 
            this.tabPage9.AutoScroll = true;
            this.tabPage9.Controls.Add(this.papersizetxt);
            this.tabPage9.Controls.Add(this.label56);
            this.tabPage9.Controls.Add(this.label54);
            this.tabPage9.Controls.Add(this.label53);
            this.tabPage9.Controls.Add(this.opendialogchainprinterchk);
            this.tabPage9.Controls.Add(this.label52);
            this.tabPage9.Controls.Add(this.printernamecombo);
            this.tabPage9.Controls.Add(this.label51);
            this.tabPage9.Controls.Add(this.label50);
            this.tabPage9.Controls.Add(this.enablechainprinterchk);
            this.tabPage9.Controls.Add(this.label49);
            this.tabPage9.Location = new System.Drawing.Point(4, 40);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(1213, 635);
            this.tabPage9.TabIndex = 9;
            this.tabPage9.Text = "Chain Printer";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // papersizetxt
            // 
            this.papersizetxt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.papersizetxt.FormattingEnabled = true;
            this.papersizetxt.Location = new System.Drawing.Point(114, 83);
            this.papersizetxt.Name = "papersizetxt";
            this.papersizetxt.Size = new System.Drawing.Size(121, 21);
            this.papersizetxt.TabIndex = 2;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.ForeColor = System.Drawing.Color.Blue;
            this.label56.Location = new System.Drawing.Point(12, 311);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(96, 13);
            this.label56.TabIndex = 54;
            this.label56.Text = "Current Counter : - ";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.ForeColor = System.Drawing.Color.Red;
            this.label54.Location = new System.Drawing.Point(241, 86);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(35, 13);
            this.label54.TabIndex = 51;
            this.label54.Text = "Ex A4";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(16, 86);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(58, 13);
            this.label53.TabIndex = 49;
            this.label53.Text = "Paper Size";
            // 
            // opendialogchainprinterchk
            // 
            this.opendialogchainprinterchk.AutoSize = true;
            this.opendialogchainprinterchk.Location = new System.Drawing.Point(114, 113);
            this.opendialogchainprinterchk.Name = "opendialogchainprinterchk";
            this.opendialogchainprinterchk.Size = new System.Drawing.Size(15, 14);
            this.opendialogchainprinterchk.TabIndex = 3;
            this.opendialogchainprinterchk.UseVisualStyleBackColor = true;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(135, 113);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(168, 13);
            this.label52.TabIndex = 2;
            this.label52.Text = "Open Dialog before print yes or no";
            // 
            // printernamecombo
            // 
            this.printernamecombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.printernamecombo.FormattingEnabled = true;
            this.printernamecombo.Location = new System.Drawing.Point(114, 54);
            this.printernamecombo.Name = "printernamecombo";
            this.printernamecombo.Size = new System.Drawing.Size(121, 21);
            this.printernamecombo.TabIndex = 1;
            this.printernamecombo.SelectedIndexChanged += new System.EventHandler(this.printernamecombo_SelectedIndexChanged);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(16, 60);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(70, 13);
            this.label51.TabIndex = 47;
            this.label51.Text = "Select Printer";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.ForeColor = System.Drawing.Color.Red;
            this.label50.Location = new System.Drawing.Point(16, 12);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(345, 13);
            this.label50.TabIndex = 10;
            this.label50.Text = "This settings used to send print to another printer after our process done";
            // 
            // enablechainprinterchk
            // 
            this.enablechainprinterchk.AutoSize = true;
            this.enablechainprinterchk.Location = new System.Drawing.Point(114, 34);
            this.enablechainprinterchk.Name = "enablechainprinterchk";
            this.enablechainprinterchk.Size = new System.Drawing.Size(15, 14);
            this.enablechainprinterchk.TabIndex = 0;
            this.enablechainprinterchk.UseVisualStyleBackColor = true;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(16, 34);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(91, 13);
            this.label49.TabIndex = 5;
            this.label49.Text = "Enable ChainPrint";
            // 
            // tabPage10
            // 
            this.tabPage10.AutoScroll = true;
            this.tabPage10.Controls.Add(this.groupBox2);
            this.tabPage10.Controls.Add(this.groupBox1);
            this.tabPage10.Location = new System.Drawing.Point(4, 40);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(1213, 635);
            this.tabPage10.TabIndex = 10;
            this.tabPage10.Text = "Notification";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chk28);
            this.groupBox2.Controls.Add(this.chk27);
            this.groupBox2.Controls.Add(this.chk26);
            this.groupBox2.Controls.Add(this.chk25);
            this.groupBox2.Controls.Add(this.chk24);
            this.groupBox2.Controls.Add(this.chk23);
            this.groupBox2.Controls.Add(this.chk22);
            this.groupBox2.Controls.Add(this.chk21);
            this.groupBox2.Controls.Add(this.chk20);
            this.groupBox2.Controls.Add(this.chk19);
            this.groupBox2.Controls.Add(this.chk18);
            this.groupBox2.Controls.Add(this.chk17);
            this.groupBox2.Controls.Add(this.chk16);
            this.groupBox2.Controls.Add(this.chk15);
            this.groupBox2.Controls.Add(this.chk14);
            this.groupBox2.Controls.Add(this.chk12);
            this.groupBox2.Controls.Add(this.chk11);
            this.groupBox2.Controls.Add(this.chk10);
            this.groupBox2.Controls.Add(this.chk9);
            this.groupBox2.Controls.Add(this.chk8);
            this.groupBox2.Controls.Add(this.chk7);
            this.groupBox2.Controls.Add(this.chk6);
            this.groupBox2.Controls.Add(this.chk5);
            this.groupBox2.Controls.Add(this.chk4);
            this.groupBox2.Controls.Add(this.chk3);
            this.groupBox2.Controls.Add(this.chk2);
            this.groupBox2.Controls.Add(this.chk1);
            this.groupBox2.Location = new System.Drawing.Point(19, 182);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(904, 204);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "&Apply";
            // 
            // chk28
            // 
            this.chk28.AutoSize = true;
            this.chk28.Location = new System.Drawing.Point(511, 66);
            this.chk28.Name = "chk28";
            this.chk28.Size = new System.Drawing.Size(136, 17);
            this.chk28.TabIndex = 27;
            this.chk28.Text = "Show WhatsApp Cloud";
            this.chk28.UseVisualStyleBackColor = true;
            // 
            // chk27
            // 
            this.chk27.AutoSize = true;
            this.chk27.Location = new System.Drawing.Point(511, 43);
            this.chk27.Name = "chk27";
            this.chk27.Size = new System.Drawing.Size(155, 17);
            this.chk27.TabIndex = 26;
            this.chk27.Text = "Save WhatsApp Cloud Log";
            this.chk27.UseVisualStyleBackColor = true;
            // 
            // chk26
            // 
            this.chk26.AutoSize = true;
            this.chk26.Location = new System.Drawing.Point(511, 20);
            this.chk26.Name = "chk26";
            this.chk26.Size = new System.Drawing.Size(96, 17);
            this.chk26.TabIndex = 25;
            this.chk26.Text = "Show Mob List";
            this.chk26.UseVisualStyleBackColor = true;
            // 
            // chk25
            // 
            this.chk25.AutoSize = true;
            this.chk25.Location = new System.Drawing.Point(346, 180);
            this.chk25.Name = "chk25";
            this.chk25.Size = new System.Drawing.Size(96, 17);
            this.chk25.TabIndex = 24;
            this.chk25.Text = "Show Pdf Text";
            this.chk25.UseVisualStyleBackColor = true;
            // 
            // chk24
            // 
            this.chk24.AutoSize = true;
            this.chk24.Location = new System.Drawing.Point(346, 157);
            this.chk24.Name = "chk24";
            this.chk24.Size = new System.Drawing.Size(158, 17);
            this.chk24.TabIndex = 23;
            this.chk24.Text = "Third Party Whatsapp Done";
            this.chk24.UseVisualStyleBackColor = true;
            // 
            // chk23
            // 
            this.chk23.AutoSize = true;
            this.chk23.Location = new System.Drawing.Point(346, 134);
            this.chk23.Name = "chk23";
            this.chk23.Size = new System.Drawing.Size(154, 17);
            this.chk23.TabIndex = 22;
            this.chk23.Text = "Third Party Whatsapp Start";
            this.chk23.UseVisualStyleBackColor = true;
            // 
            // chk22
            // 
            this.chk22.AutoSize = true;
            this.chk22.Location = new System.Drawing.Point(346, 112);
            this.chk22.Name = "chk22";
            this.chk22.Size = new System.Drawing.Size(121, 17);
            this.chk22.TabIndex = 21;
            this.chk22.Text = "Email Process Done";
            this.chk22.UseVisualStyleBackColor = true;
            // 
            // chk21
            // 
            this.chk21.AutoSize = true;
            this.chk21.Location = new System.Drawing.Point(346, 89);
            this.chk21.Name = "chk21";
            this.chk21.Size = new System.Drawing.Size(117, 17);
            this.chk21.TabIndex = 20;
            this.chk21.Text = "Email Process Start";
            this.chk21.UseVisualStyleBackColor = true;
            // 
            // chk20
            // 
            this.chk20.AutoSize = true;
            this.chk20.Location = new System.Drawing.Point(346, 66);
            this.chk20.Name = "chk20";
            this.chk20.Size = new System.Drawing.Size(107, 17);
            this.chk20.TabIndex = 19;
            this.chk20.Text = "All Process Done";
            this.chk20.UseVisualStyleBackColor = true;
            // 
            // chk19
            // 
            this.chk19.AutoSize = true;
            this.chk19.Location = new System.Drawing.Point(346, 43);
            this.chk19.Name = "chk19";
            this.chk19.Size = new System.Drawing.Size(139, 17);
            this.chk19.TabIndex = 18;
            this.chk19.Text = "Device Command Done";
            this.chk19.UseVisualStyleBackColor = true;
            // 
            // chk18
            // 
            this.chk18.AutoSize = true;
            this.chk18.Location = new System.Drawing.Point(346, 20);
            this.chk18.Name = "chk18";
            this.chk18.Size = new System.Drawing.Size(138, 17);
            this.chk18.TabIndex = 17;
            this.chk18.Text = "Device Command Send";
            this.chk18.UseVisualStyleBackColor = true;
            // 
            // chk17
            // 
            this.chk17.AutoSize = true;
            this.chk17.Location = new System.Drawing.Point(175, 181);
            this.chk17.Name = "chk17";
            this.chk17.Size = new System.Drawing.Size(120, 17);
            this.chk17.TabIndex = 16;
            this.chk17.Text = "Chain Printing Done";
            this.chk17.UseVisualStyleBackColor = true;
            // 
            // chk16
            // 
            this.chk16.AutoSize = true;
            this.chk16.Location = new System.Drawing.Point(175, 158);
            this.chk16.Name = "chk16";
            this.chk16.Size = new System.Drawing.Size(116, 17);
            this.chk16.TabIndex = 15;
            this.chk16.Text = "Chain Printing Start";
            this.chk16.UseVisualStyleBackColor = true;
            // 
            // chk15
            // 
            this.chk15.AutoSize = true;
            this.chk15.Location = new System.Drawing.Point(175, 135);
            this.chk15.Name = "chk15";
            this.chk15.Size = new System.Drawing.Size(130, 17);
            this.chk15.TabIndex = 14;
            this.chk15.Text = "Upload File Response";
            this.chk15.UseVisualStyleBackColor = true;
            // 
            // chk14
            // 
            this.chk14.AutoSize = true;
            this.chk14.Location = new System.Drawing.Point(175, 112);
            this.chk14.Name = "chk14";
            this.chk14.Size = new System.Drawing.Size(108, 17);
            this.chk14.TabIndex = 13;
            this.chk14.Text = "Upload File Done";
            this.chk14.UseVisualStyleBackColor = true;
            // 
            // chk12
            // 
            this.chk12.AutoSize = true;
            this.chk12.Location = new System.Drawing.Point(175, 89);
            this.chk12.Name = "chk12";
            this.chk12.Size = new System.Drawing.Size(104, 17);
            this.chk12.TabIndex = 12;
            this.chk12.Text = "Upload File Start";
            this.chk12.UseVisualStyleBackColor = true;
            // 
            // chk11
            // 
            this.chk11.AutoSize = true;
            this.chk11.Location = new System.Drawing.Point(175, 66);
            this.chk11.Name = "chk11";
            this.chk11.Size = new System.Drawing.Size(159, 17);
            this.chk11.TabIndex = 10;
            this.chk11.Text = "Marge Image Creation Done";
            this.chk11.UseVisualStyleBackColor = true;
            // 
            // chk10
            // 
            this.chk10.AutoSize = true;
            this.chk10.Location = new System.Drawing.Point(175, 43);
            this.chk10.Name = "chk10";
            this.chk10.Size = new System.Drawing.Size(155, 17);
            this.chk10.TabIndex = 9;
            this.chk10.Text = "Marge Image Creation Start";
            this.chk10.UseVisualStyleBackColor = true;
            // 
            // chk9
            // 
            this.chk9.AutoSize = true;
            this.chk9.Location = new System.Drawing.Point(175, 20);
            this.chk9.Name = "chk9";
            this.chk9.Size = new System.Drawing.Size(126, 17);
            this.chk9.TabIndex = 8;
            this.chk9.Text = "Image Creation Done";
            this.chk9.UseVisualStyleBackColor = true;
            // 
            // chk8
            // 
            this.chk8.AutoSize = true;
            this.chk8.Location = new System.Drawing.Point(6, 180);
            this.chk8.Name = "chk8";
            this.chk8.Size = new System.Drawing.Size(122, 17);
            this.chk8.TabIndex = 7;
            this.chk8.Text = "Image Creation Start";
            this.chk8.UseVisualStyleBackColor = true;
            // 
            // chk7
            // 
            this.chk7.AutoSize = true;
            this.chk7.Location = new System.Drawing.Point(6, 157);
            this.chk7.Name = "chk7";
            this.chk7.Size = new System.Drawing.Size(132, 17);
            this.chk7.TabIndex = 6;
            this.chk7.Text = "Whatsapp Send Done";
            this.chk7.UseVisualStyleBackColor = true;
            // 
            // chk6
            // 
            this.chk6.AutoSize = true;
            this.chk6.Location = new System.Drawing.Point(6, 134);
            this.chk6.Name = "chk6";
            this.chk6.Size = new System.Drawing.Size(131, 17);
            this.chk6.TabIndex = 5;
            this.chk6.Text = "Whatsapp Send Enter";
            this.chk6.UseVisualStyleBackColor = true;
            // 
            // chk5
            // 
            this.chk5.AutoSize = true;
            this.chk5.Location = new System.Drawing.Point(6, 112);
            this.chk5.Name = "chk5";
            this.chk5.Size = new System.Drawing.Size(128, 17);
            this.chk5.TabIndex = 4;
            this.chk5.Text = "Whatsapp Send Start";
            this.chk5.UseVisualStyleBackColor = true;
            // 
            // chk4
            // 
            this.chk4.AutoSize = true;
            this.chk4.Location = new System.Drawing.Point(6, 89);
            this.chk4.Name = "chk4";
            this.chk4.Size = new System.Drawing.Size(144, 17);
            this.chk4.TabIndex = 3;
            this.chk4.Text = "Whatsapp Grammer Mob";
            this.chk4.UseVisualStyleBackColor = true;
            // 
            // chk3
            // 
            this.chk3.AutoSize = true;
            this.chk3.Location = new System.Drawing.Point(6, 66);
            this.chk3.Name = "chk3";
            this.chk3.Size = new System.Drawing.Size(153, 17);
            this.chk3.TabIndex = 2;
            this.chk3.Text = "Whatsapp Grammer Match";
            this.chk3.UseVisualStyleBackColor = true;
            // 
            // chk2
            // 
            this.chk2.AutoSize = true;
            this.chk2.Location = new System.Drawing.Point(7, 43);
            this.chk2.Name = "chk2";
            this.chk2.Size = new System.Drawing.Size(141, 17);
            this.chk2.TabIndex = 1;
            this.chk2.Text = "Whatsapp Process Start";
            this.chk2.UseVisualStyleBackColor = true;
            // 
            // chk1
            // 
            this.chk1.AutoSize = true;
            this.chk1.Location = new System.Drawing.Point(7, 20);
            this.chk1.Name = "chk1";
            this.chk1.Size = new System.Drawing.Size(113, 17);
            this.chk1.TabIndex = 0;
            this.chk1.Text = "Pdf Creation Done";
            this.chk1.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.NotiCommandRadio);
            this.groupBox1.Controls.Add(this.NotiAsyncRadio);
            this.groupBox1.Controls.Add(this.label64);
            this.groupBox1.Controls.Add(this.notificationinterval);
            this.groupBox1.Controls.Add(this.label63);
            this.groupBox1.Controls.Add(this.warncolortxt);
            this.groupBox1.Controls.Add(this.label62);
            this.groupBox1.Controls.Add(this.infocolortxt);
            this.groupBox1.Controls.Add(this.label61);
            this.groupBox1.Controls.Add(this.failcolortxt);
            this.groupBox1.Controls.Add(this.label60);
            this.groupBox1.Controls.Add(this.successcolortxt);
            this.groupBox1.Controls.Add(this.label59);
            this.groupBox1.Controls.Add(this.underlinehk);
            this.groupBox1.Controls.Add(this.italicchk);
            this.groupBox1.Controls.Add(this.boldchk);
            this.groupBox1.Controls.Add(this.button14);
            this.groupBox1.Controls.Add(this.fontsizetxt);
            this.groupBox1.Controls.Add(this.label58);
            this.groupBox1.Controls.Add(this.fontnametxt);
            this.groupBox1.Controls.Add(this.label57);
            this.groupBox1.Location = new System.Drawing.Point(19, 16);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(904, 160);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "&Style";
            // 
            // NotiCommandRadio
            // 
            this.NotiCommandRadio.AutoSize = true;
            this.NotiCommandRadio.Location = new System.Drawing.Point(443, 88);
            this.NotiCommandRadio.Name = "NotiCommandRadio";
            this.NotiCommandRadio.Size = new System.Drawing.Size(139, 17);
            this.NotiCommandRadio.TabIndex = 7;
            this.NotiCommandRadio.TabStop = true;
            this.NotiCommandRadio.Text = "Command Send Method";
            this.NotiCommandRadio.UseVisualStyleBackColor = true;
            // 
            // NotiAsyncRadio
            // 
            this.NotiAsyncRadio.AutoSize = true;
            this.NotiAsyncRadio.Location = new System.Drawing.Point(316, 88);
            this.NotiAsyncRadio.Name = "NotiAsyncRadio";
            this.NotiAsyncRadio.Size = new System.Drawing.Size(121, 17);
            this.NotiAsyncRadio.TabIndex = 6;
            this.NotiAsyncRadio.TabStop = true;
            this.NotiAsyncRadio.Text = "Async Send Method";
            this.NotiAsyncRadio.UseVisualStyleBackColor = true;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.ForeColor = System.Drawing.Color.Red;
            this.label64.Location = new System.Drawing.Point(216, 90);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(56, 13);
            this.label64.TabIndex = 26;
            this.label64.Text = "In Second";
            // 
            // notificationinterval
            // 
            this.notificationinterval.Location = new System.Drawing.Point(110, 86);
            this.notificationinterval.Name = "notificationinterval";
            this.notificationinterval.Size = new System.Drawing.Size(100, 20);
            this.notificationinterval.TabIndex = 5;
            this.notificationinterval.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qrwtxt_KeyPress);
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(10, 89);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(60, 26);
            this.label63.TabIndex = 25;
            this.label63.Text = "Notification\r\nInterval";
            // 
            // warncolortxt
            // 
            this.warncolortxt.Location = new System.Drawing.Point(728, 49);
            this.warncolortxt.Name = "warncolortxt";
            this.warncolortxt.Size = new System.Drawing.Size(100, 20);
            this.warncolortxt.TabIndex = 4;
            this.warncolortxt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.warncolortxt_MouseClick);
            this.warncolortxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.warncolortxt_KeyPress);
            this.warncolortxt.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.warncolortxt_MouseDoubleClick);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(628, 49);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(94, 26);
            this.label62.TabIndex = 14;
            this.label62.Text = "Warn Tag\r\nBackGround Color";
            // 
            // infocolortxt
            // 
            this.infocolortxt.Location = new System.Drawing.Point(522, 49);
            this.infocolortxt.Name = "infocolortxt";
            this.infocolortxt.Size = new System.Drawing.Size(100, 20);
            this.infocolortxt.TabIndex = 3;
            this.infocolortxt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.infocolortxt_MouseClick);
            this.infocolortxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.infocolortxt_KeyPress);
            this.infocolortxt.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.infocolortxt_MouseDoubleClick);
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(422, 49);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(94, 26);
            this.label61.TabIndex = 12;
            this.label61.Text = "Info Tag\r\nBackGround Color";
            // 
            // failcolortxt
            // 
            this.failcolortxt.Location = new System.Drawing.Point(316, 49);
            this.failcolortxt.Name = "failcolortxt";
            this.failcolortxt.Size = new System.Drawing.Size(100, 20);
            this.failcolortxt.TabIndex = 2;
            this.failcolortxt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.failcolortxt_MouseClick);
            this.failcolortxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.failcolortxt_KeyPress);
            this.failcolortxt.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.failcolortxt_MouseDoubleClick);
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(216, 49);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(94, 26);
            this.label60.TabIndex = 10;
            this.label60.Text = "Fail Tag\r\nBackGround Color";
            // 
            // successcolortxt
            // 
            this.successcolortxt.Location = new System.Drawing.Point(110, 49);
            this.successcolortxt.Name = "successcolortxt";
            this.successcolortxt.Size = new System.Drawing.Size(100, 20);
            this.successcolortxt.TabIndex = 1;
            this.successcolortxt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox1_MouseClick);
            this.successcolortxt.Enter += new System.EventHandler(this.successcolortxt_Enter);
            this.successcolortxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.successcolortxt_KeyPress);
            this.successcolortxt.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBox1_MouseDoubleClick);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(10, 49);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(94, 26);
            this.label59.TabIndex = 8;
            this.label59.Text = "Success Tag\r\nBackGround Color";
            // 
            // underlinehk
            // 
            this.underlinehk.AutoSize = true;
            this.underlinehk.Enabled = false;
            this.underlinehk.Location = new System.Drawing.Point(477, 24);
        }
    }
}
