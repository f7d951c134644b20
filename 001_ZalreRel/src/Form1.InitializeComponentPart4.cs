/*
 * Lays out and wires the Windows Service, WhatsApp Cloud, Confirm and WhatsApp Thread tabs; most
 * numeric boxes share the qrwtxt_KeyPress handler.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using System.Net.Mail;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Xml.Serialization;
using System.Data.SqlClient;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Data.OleDb;
using System.IO.Pipes;
using System.ServiceProcess;
using RestSharp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PdfiumViewer;
namespace ZalreRel
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The resource manager is needed only to load the stored image for the Show Tag toolbar
        /// button.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.tabPage15.Controls.Add(this.watchfolderfilefiltertxt);
            this.tabPage15.Controls.Add(this.label200);
            this.tabPage15.Controls.Add(this.checkBox6);
            this.tabPage15.Controls.Add(this.checkBox4);
            this.tabPage15.Controls.Add(this.checkBox3);
            this.tabPage15.Controls.Add(this.checkBox2);
            this.tabPage15.Controls.Add(this.checkBox1);
            this.tabPage15.Controls.Add(this.button30);
            this.tabPage15.Controls.Add(this.button29);
            this.tabPage15.Controls.Add(this.button28);
            this.tabPage15.Controls.Add(this.button26);
            this.tabPage15.Controls.Add(this.button27);
            this.tabPage15.Controls.Add(this.watchFolderPath);
            this.tabPage15.Controls.Add(this.label147);
            this.tabPage15.Controls.Add(this.label146);
            this.tabPage15.Controls.Add(this.label145);
            this.tabPage15.Controls.Add(this.label144);
            this.tabPage15.Controls.Add(this.label143);
            this.tabPage15.Location = new System.Drawing.Point(4, 40);
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage15.Size = new System.Drawing.Size(1213, 635);
            this.tabPage15.TabIndex = 15;
            this.tabPage15.Text = "Windows Service";
            this.tabPage15.UseVisualStyleBackColor = true;
            // 
            // label201
            // 
            this.label201.AutoSize = true;
            this.label201.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label201.ForeColor = System.Drawing.Color.Red;
            this.label201.Location = new System.Drawing.Point(302, 122);
            this.label201.Name = "label201";
            this.label201.Size = new System.Drawing.Size(182, 18);
            this.label201.TabIndex = 57;
            this.label201.Text = "Seperate By , (comma)";
          
            // 
            // watchfolderfilefiltertxt
            // 
            this.watchfolderfilefiltertxt.Location = new System.Drawing.Point(95, 93);
            this.watchfolderfilefiltertxt.Multiline = true;
            this.watchfolderfilefiltertxt.Name = "watchfolderfilefiltertxt";
            this.watchfolderfilefiltertxt.Size = new System.Drawing.Size(201, 75);
            this.watchfolderfilefiltertxt.TabIndex = 3;
            this.watchfolderfilefiltertxt.TextChanged += new System.EventHandler(this.watchfolderfilefiltertxt_TextChanged);
            // 
            // label200
            // 
            this.label200.AutoSize = true;
            this.label200.Location = new System.Drawing.Point(9, 126);
            this.label200.Name = "label200";
            this.label200.Size = new System.Drawing.Size(76, 13);
            this.label200.TabIndex = 56;
            this.label200.Text = "Filter FileName";
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(438, 201);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(54, 17);
            this.checkBox6.TabIndex = 9;
            this.checkBox6.Text = "Demo";
            this.checkBox6.UseVisualStyleBackColor = true;
            this.checkBox6.CheckedChanged += new System.EventHandler(this.checkBox6_CheckedChanged);
            this.checkBox6.Click += new System.EventHandler(this.checkBox6_Click);
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(358, 202);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(74, 17);
            this.checkBox4.TabIndex = 8;
            this.checkBox4.Text = "On Delete";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(267, 201);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(86, 17);
            this.checkBox3.TabIndex = 7;
            this.checkBox3.Text = "On Changed";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(178, 200);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(83, 17);
            this.checkBox2.TabIndex = 6;
            this.checkBox2.Text = "On Rename";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Location = new System.Drawing.Point(95, 200);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(80, 17);
            this.checkBox1.TabIndex = 5;
            this.checkBox1.Text = "On Created";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // button30
            // 
            this.button30.Location = new System.Drawing.Point(257, 224);
            this.button30.Name = "button30";
            this.button30.Size = new System.Drawing.Size(75, 23);
            this.button30.TabIndex = 12;
            this.button30.Text = "Refresh";
            this.button30.UseVisualStyleBackColor = true;
            this.button30.Click += new System.EventHandler(this.button30_Click);
            // 
            // button29
            // 
            this.button29.Enabled = false;
            this.button29.Location = new System.Drawing.Point(176, 224);
            this.button29.Name = "button29";
            this.button29.Size = new System.Drawing.Size(75, 23);
            this.button29.TabIndex = 11;
            this.button29.Text = "Stop";
            this.button29.UseVisualStyleBackColor = true;
            this.button29.Click += new System.EventHandler(this.button29_Click);
            // 
            // button28
            // 
            this.button28.Enabled = false;
            this.button28.Location = new System.Drawing.Point(95, 224);
            this.button28.Name = "button28";
            this.button28.Size = new System.Drawing.Size(75, 23);
            this.button28.TabIndex = 10;
            this.button28.Text = "Start";
            this.button28.UseVisualStyleBackColor = true;
            this.button28.Click += new System.EventHandler(this.button28_Click);
            // 
            // button26
            // 
            this.button26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button26.Location = new System.Drawing.Point(401, 57);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(93, 23);
            this.button26.TabIndex = 2;
            this.button26.Text = "Open Folder";
            this.button26.UseVisualStyleBackColor = true;
            this.button26.Click += new System.EventHandler(this.button26_Click);
            // 
            // button27
            // 
            this.button27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button27.Location = new System.Drawing.Point(302, 58);
            this.button27.Name = "button27";
            this.button27.Size = new System.Drawing.Size(93, 23);
            this.button27.TabIndex = 1;
            this.button27.Text = "Browse Path";
            this.button27.UseVisualStyleBackColor = true;
            this.button27.Click += new System.EventHandler(this.button27_Click);
            // 
            // watchFolderPath
            // 
            this.watchFolderPath.Location = new System.Drawing.Point(95, 59);
            this.watchFolderPath.Name = "watchFolderPath";
            this.watchFolderPath.Size = new System.Drawing.Size(201, 20);
            this.watchFolderPath.TabIndex = 0;
            // 
            // label147
            // 
            this.label147.AutoSize = true;
            this.label147.Location = new System.Drawing.Point(9, 59);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(74, 26);
            this.label147.TabIndex = 54;
            this.label147.Text = "Watch Folder \r\nPath";
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.ForeColor = System.Drawing.Color.Red;
            this.label146.Location = new System.Drawing.Point(92, 32);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(0, 13);
            this.label146.TabIndex = 3;
            // 
            // label145
            // 
            this.label145.AutoSize = true;
            this.label145.ForeColor = System.Drawing.Color.Red;
            this.label145.Location = new System.Drawing.Point(92, 10);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(0, 13);
            this.label145.TabIndex = 2;
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.Location = new System.Drawing.Point(9, 32);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(88, 13);
            this.label144.TabIndex = 1;
            this.label144.Text = "Service Status :- ";
            // 
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.Location = new System.Drawing.Point(9, 9);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(86, 13);
            this.label143.TabIndex = 0;
            this.label143.Text = "Service Name :- ";
            // 
            // tabPage16
            // 
            this.tabPage16.AutoScroll = true;
            this.tabPage16.Controls.Add(this.wcdateformat);
            this.tabPage16.Controls.Add(this.label170);
            this.tabPage16.Controls.Add(this.label165);
            this.tabPage16.Controls.Add(this.wctimeout);
            this.tabPage16.Controls.Add(this.label164);
            this.tabPage16.Controls.Add(this.wccode);
            this.tabPage16.Controls.Add(this.label163);
            this.tabPage16.Controls.Add(this.button32);
            this.tabPage16.Controls.Add(this.label162);
            this.tabPage16.Controls.Add(this.button33);
            this.tabPage16.Controls.Add(this.wcsearch);
            this.tabPage16.Controls.Add(this.dataGridView5);
            this.tabPage16.Controls.Add(this.wctempid);
            this.tabPage16.Controls.Add(this.label161);
            this.tabPage16.Controls.Add(this.toolStrip5);
            this.tabPage16.Controls.Add(this.wcbid);
            this.tabPage16.Controls.Add(this.label160);
            this.tabPage16.Controls.Add(this.wctemphelp);
            this.tabPage16.Controls.Add(this.wcpriority);
            this.tabPage16.Controls.Add(this.label159);
            this.tabPage16.Controls.Add(this.wcactive);
            this.tabPage16.Controls.Add(this.wcourtag);
            this.tabPage16.Controls.Add(this.label158);
            this.tabPage16.Controls.Add(this.wctemplatetag);
            this.tabPage16.Controls.Add(this.label157);
            this.tabPage16.Controls.Add(this.wcdoc);
            this.tabPage16.Controls.Add(this.wcvideo);
            this.tabPage16.Controls.Add(this.wcimage);
            this.tabPage16.Controls.Add(this.wctext);
            this.tabPage16.Controls.Add(this.wccomponents);
            this.tabPage16.Controls.Add(this.label156);
            this.tabPage16.Controls.Add(this.wctemplate);
            this.tabPage16.Controls.Add(this.label155);
            this.tabPage16.Controls.Add(this.button31);
            this.tabPage16.Controls.Add(this.wcpagenumber);
            this.tabPage16.Controls.Add(this.label154);
            this.tabPage16.Controls.Add(this.wcpagelimit);
            this.tabPage16.Controls.Add(this.label153);
            this.tabPage16.Controls.Add(this.wctoken);
            this.tabPage16.Controls.Add(this.label152);
            this.tabPage16.Controls.Add(this.wcversion);
            this.tabPage16.Controls.Add(this.label151);
            this.tabPage16.Controls.Add(this.wcphoneid);
            this.tabPage16.Controls.Add(this.label150);
            this.tabPage16.Controls.Add(this.label148);
            this.tabPage16.Controls.Add(this.label149);
            this.tabPage16.Controls.Add(this.wcenable);
            this.tabPage16.Location = new System.Drawing.Point(4, 40);
            this.tabPage16.Name = "tabPage16";
            this.tabPage16.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage16.Size = new System.Drawing.Size(1213, 635);
            this.tabPage16.TabIndex = 16;
            this.tabPage16.Text = "WhatsApp Cloud";
            this.tabPage16.UseVisualStyleBackColor = true;
            // 
            // wcdateformat
            // 
            this.wcdateformat.Location = new System.Drawing.Point(236, 238);
            this.wcdateformat.Name = "wcdateformat";
            this.wcdateformat.Size = new System.Drawing.Size(178, 20);
            this.wcdateformat.TabIndex = 21;
            // 
            // label170
            // 
            this.label170.AutoSize = true;
            this.label170.Location = new System.Drawing.Point(172, 241);
            this.label170.Name = "label170";
            this.label170.Size = new System.Drawing.Size(65, 13);
            this.label170.TabIndex = 75;
            this.label170.Text = "Date Format";
            // 
            // label165
            // 
            this.label165.AutoSize = true;
            this.label165.ForeColor = System.Drawing.Color.Red;
            this.label165.Location = new System.Drawing.Point(101, 258);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(83, 13);
            this.label165.TabIndex = 73;
            this.label165.Text = "Value in second";
            // 
            // wctimeout
            // 
            this.wctimeout.Location = new System.Drawing.Point(104, 235);
            this.wctimeout.Name = "wctimeout";
            this.wctimeout.Size = new System.Drawing.Size(62, 20);
            this.wctimeout.TabIndex = 20;
            this.wctimeout.Text = "120";
            this.wctimeout.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qrwtxt_KeyPress);
            // 
            // label164
            // 
            this.label164.AutoSize = true;
            this.label164.Location = new System.Drawing.Point(13, 238);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(47, 13);
            this.label164.TabIndex = 55;
            this.label164.Text = "TimeOut";
            // 
            // wccode
            // 
            this.wccode.Location = new System.Drawing.Point(683, 209);
            this.wccode.Name = "wccode";
            this.wccode.Size = new System.Drawing.Size(62, 20);
            this.wccode.TabIndex = 19;
            // 
            // label163
            // 
            this.label163.AutoSize = true;
            this.label163.Location = new System.Drawing.Point(592, 212);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(79, 13);
            this.label163.TabIndex = 53;
            this.label163.Text = "Template Code";
            // 
            // button32
            // 
            this.button32.Location = new System.Drawing.Point(369, 283);
            this.button32.Margin = new System.Windows.Forms.Padding(2);
            this.button32.Name = "button32";
            this.button32.Size = new System.Drawing.Size(28, 19);
            this.button32.TabIndex = 25;
            this.button32.Text = "X";
            this.button32.UseVisualStyleBackColor = true;
            this.button32.Click += new System.EventHandler(this.button32_Click);
            // 
            // label162
            // 
            this.label162.AutoSize = true;
            this.label162.Location = new System.Drawing.Point(14, 286);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(41, 13);
            this.label162.TabIndex = 52;
            this.label162.Text = "Search";
            // 
            // button33
            // 
            this.button33.Location = new System.Drawing.Point(300, 283);
            this.button33.Margin = new System.Windows.Forms.Padding(2);
            this.button33.Name = "button33";
            this.button33.Size = new System.Drawing.Size(65, 19);
            this.button33.TabIndex = 24;
            this.button33.Text = "Search";
            this.button33.UseVisualStyleBackColor = true;
            this.button33.Click += new System.EventHandler(this.button33_Click);
            // 
            // wcsearch
            // 
            this.wcsearch.Location = new System.Drawing.Point(104, 282);
            this.wcsearch.Margin = new System.Windows.Forms.Padding(2);
            this.wcsearch.Name = "wcsearch";
            this.wcsearch.Size = new System.Drawing.Size(192, 20);
            this.wcsearch.TabIndex = 23;
            // 
            // dataGridView5
            // 
            this.dataGridView5.AllowUserToAddRows = false;
            this.dataGridView5.AllowUserToDeleteRows = false;
            this.dataGridView5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView5.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView5.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView5.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView5.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkBxSelect5});
            this.dataGridView5.Location = new System.Drawing.Point(17, 317);
            this.dataGridView5.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridView5.Name = "dataGridView5";
            this.dataGridView5.RowTemplate.Height = 24;
            this.dataGridView5.Size = new System.Drawing.Size(1179, 304);
            this.dataGridView5.TabIndex = 39;
            this.dataGridView5.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView5_CellContentClick);
            this.dataGridView5.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView5_CellValueChanged);
            this.dataGridView5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView5_KeyDown);
            // 
            // chkBxSelect5
            // 
            this.chkBxSelect5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.chkBxSelect5.FillWeight = 30F;
            this.chkBxSelect5.HeaderText = "";
            this.chkBxSelect5.Name = "chkBxSelect5";
            this.chkBxSelect5.Width = 30;
            // 
            // wctempid
            // 
            this.wctempid.Enabled = false;
            this.wctempid.Location = new System.Drawing.Point(104, 91);
            this.wctempid.Name = "wctempid";
            this.wctempid.Size = new System.Drawing.Size(62, 20);
            this.wctempid.TabIndex = 1;
            // 
            // label161
            // 
            this.label161.AutoSize = true;
            this.label161.Location = new System.Drawing.Point(12, 94);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(16, 13);
            this.label161.TabIndex = 37;
            this.label161.Text = "Id";
            // 
            // toolStrip5
            // 
            this.toolStrip5.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton20,
            this.toolStripButton21,
            this.toolStripButton22,
            this.toolStripButton23,
            this.toolStripButton29});
            this.toolStrip5.Location = new System.Drawing.Point(3, 3);
            this.toolStrip5.Name = "toolStrip5";
            this.toolStrip5.Size = new System.Drawing.Size(1207, 25);
            this.toolStrip5.TabIndex = 36;
            this.toolStrip5.Text = "toolStrip5";
            // 
            // toolStripButton20
            // 
            this.toolStripButton20.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton20.Name = "toolStripButton20";
            this.toolStripButton20.Size = new System.Drawing.Size(35, 22);
            this.toolStripButton20.Text = "New";
            this.toolStripButton20.Click += new System.EventHandler(this.toolStripButton20_Click);
            // 
            // toolStripButton21
            // 
            this.toolStripButton21.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton21.Name = "toolStripButton21";
            this.toolStripButton21.Size = new System.Drawing.Size(35, 22);
            this.toolStripButton21.Text = "Save";
            this.toolStripButton21.Click += new System.EventHandler(this.toolStripButton21_Click);
            // 
            // toolStripButton22
            // 
            this.toolStripButton22.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton22.Name = "toolStripButton22";
            this.toolStripButton22.Size = new System.Drawing.Size(31, 22);
            this.toolStripButton22.Text = "Edit";
            this.toolStripButton22.Click += new System.EventHandler(this.toolStripButton22_Click);
            // 
            // toolStripButton23
            // 
            this.toolStripButton23.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton23.Name = "toolStripButton23";
            this.toolStripButton23.Size = new System.Drawing.Size(44, 22);
            this.toolStripButton23.Text = "Delete";
            this.toolStripButton23.Click += new System.EventHandler(this.toolStripButton23_Click);
            // 
            // toolStripButton29
            // 
            this.toolStripButton29.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton29.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton29.Image")));
            this.toolStripButton29.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton29.Name = "toolStripButton29";
            this.toolStripButton29.Size = new System.Drawing.Size(61, 22);
            this.toolStripButton29.Text = "Show Tag";
            this.toolStripButton29.Click += new System.EventHandler(this.toolStripButton29_Click);
            // 
            // wcbid
            // 
            this.wcbid.Location = new System.Drawing.Point(236, 91);
            this.wcbid.Name = "wcbid";
            this.wcbid.Size = new System.Drawing.Size(178, 20);
            this.wcbid.TabIndex = 2;
            this.wcbid.Leave += new System.EventHandler(this.wcbid_Leave);
            // 
            // label160
            // 
            this.label160.AutoSize = true;
            this.label160.Location = new System.Drawing.Point(172, 94);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(61, 13);
            this.label160.TabIndex = 34;
            this.label160.Text = "Business Id";
            // 
            // wctemphelp
            // 
            this.wctemphelp.Location = new System.Drawing.Point(840, 41);
            this.wctemphelp.Multiline = true;
            this.wctemphelp.Name = "wctemphelp";
            this.wctemphelp.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.wctemphelp.Size = new System.Drawing.Size(356, 261);
            this.wctemphelp.TabIndex = 22;

            // 
            // wcpriority
            // 
            this.wcpriority.Location = new System.Drawing.Point(527, 209);
            this.wcpriority.Name = "wcpriority";
            this.wcpriority.Size = new System.Drawing.Size(62, 20);
            this.wcpriority.TabIndex = 18;
            this.wcpriority.Text = "0";
            this.wcpriority.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qrwtxt_KeyPress);
            // 
            // label159
            // 
            this.label159.AutoSize = true;
            this.label159.Location = new System.Drawing.Point(483, 212);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(38, 13);
            this.label159.TabIndex = 31;
            this.label159.Text = "Priority";
            // 
            // wcactive
            // 
            this.wcactive.AutoSize = true;
            this.wcactive.Location = new System.Drawing.Point(427, 211);
            this.wcactive.Name = "wcactive";
            this.wcactive.Size = new System.Drawing.Size(56, 17);
            this.wcactive.TabIndex = 17;
            this.wcactive.Text = "Active";
            this.wcactive.UseVisualStyleBackColor = true;
            // 
            // wcourtag
            // 
            this.wcourtag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.wcourtag.FormattingEnabled = true;
            this.wcourtag.Location = new System.Drawing.Point(225, 208);
            this.wcourtag.Name = "wcourtag";
            this.wcourtag.Size = new System.Drawing.Size(195, 21);
            this.wcourtag.TabIndex = 16;
            // 
            // label158
            // 
            this.label158.AutoSize = true;
            this.label158.Location = new System.Drawing.Point(173, 212);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(46, 13);
            this.label158.TabIndex = 28;
            this.label158.Text = "Our Tag";
            // 
            // wctemplatetag
            // 
            this.wctemplatetag.Location = new System.Drawing.Point(104, 209);
            this.wctemplatetag.Name = "wctemplatetag";
            this.wctemplatetag.Size = new System.Drawing.Size(62, 20);
            this.wctemplatetag.TabIndex = 15;
            this.wctemplatetag.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qrwtxt_KeyPress);
            // 
            // label157
            // 
            this.label157.AutoSize = true;
            this.label157.Location = new System.Drawing.Point(13, 212);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(73, 13);
            this.label157.TabIndex = 26;
            this.label157.Text = "Template Tag";
            // 
            // wcdoc
            // 
            this.wcdoc.AutoSize = true;
            this.wcdoc.Location = new System.Drawing.Point(789, 181);
            this.wcdoc.Name = "wcdoc";
            this.wcdoc.Size = new System.Drawing.Size(45, 17);
            this.wcdoc.TabIndex = 14;
            this.wcdoc.TabStop = true;
            this.wcdoc.Text = "Doc";
            this.wcdoc.UseVisualStyleBackColor = true;
            // 
            // wcvideo
            // 
            this.wcvideo.AutoSize = true;
            this.wcvideo.Location = new System.Drawing.Point(731, 181);
            this.wcvideo.Name = "wcvideo";
            this.wcvideo.Size = new System.Drawing.Size(52, 17);
            this.wcvideo.TabIndex = 13;
            this.wcvideo.TabStop = true;
            this.wcvideo.Text = "Video";
            this.wcvideo.UseVisualStyleBackColor = true;
            // 
            // wcimage
            // 
            this.wcimage.AutoSize = true;
            this.wcimage.Location = new System.Drawing.Point(671, 181);
            this.wcimage.Name = "wcimage";
            this.wcimage.Size = new System.Drawing.Size(54, 17);
            this.wcimage.TabIndex = 12;
            this.wcimage.TabStop = true;
            this.wcimage.Text = "Image";
            this.wcimage.UseVisualStyleBackColor = true;
            // 
            // wctext
            // 
            this.wctext.AutoSize = true;
            this.wctext.Location = new System.Drawing.Point(619, 181);
            this.wctext.Name = "wctext";
            this.wctext.Size = new System.Drawing.Size(46, 17);
            this.wctext.TabIndex = 11;
            this.wctext.TabStop = true;
            this.wctext.Text = "Text";
            this.wctext.UseVisualStyleBackColor = true;
            // 
            // wccomponents
            // 
            this.wccomponents.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.wccomponents.FormattingEnabled = true;
            this.wccomponents.Items.AddRange(new object[] {
            "None",
            "Priority",
            "Header",
            "Body",
            "Button"});
            this.wccomponents.Location = new System.Drawing.Point(417, 180);
            this.wccomponents.Name = "wccomponents";
            this.wccomponents.Size = new System.Drawing.Size(195, 21);
            this.wccomponents.TabIndex = 10;
            // 
            // label156
            // 
            this.label156.AutoSize = true;
            this.label156.Location = new System.Drawing.Point(315, 182);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(99, 13);
            this.label156.TabIndex = 20;
            this.label156.Text = "Select Components";
            // 
            // wctemplate
            // 
            this.wctemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.wctemplate.FormattingEnabled = true;
            this.wctemplate.Location = new System.Drawing.Point(104, 178);
            this.wctemplate.Name = "wctemplate";
            this.wctemplate.Size = new System.Drawing.Size(195, 21);
            this.wctemplate.TabIndex = 9;
            this.wctemplate.SelectedIndexChanged += new System.EventHandler(this.wctemplate_SelectedIndexChanged);
            // 
            // label155
            // 
            this.label155.AutoSize = true;
            this.label155.Location = new System.Drawing.Point(13, 183);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(84, 13);
            this.label155.TabIndex = 18;
            this.label155.Text = "Select Template";
            // 
            // button31
            // 
            this.button31.Location = new System.Drawing.Point(339, 146);
            this.button31.Name = "button31";
            this.button31.Size = new System.Drawing.Size(118, 23);
            this.button31.TabIndex = 8;
            this.button31.Text = "Fetch Template";
            this.button31.UseVisualStyleBackColor = true;
            this.button31.Click += new System.EventHandler(this.button31_Click);
            // 
            // wcpagenumber
            // 
            this.wcpagenumber.Location = new System.Drawing.Point(270, 147);
            this.wcpagenumber.Name = "wcpagenumber";
            this.wcpagenumber.Size = new System.Drawing.Size(62, 20);
            this.wcpagenumber.TabIndex = 7;
            this.wcpagenumber.Text = "5";
            this.wcpagenumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qrwtxt_KeyPress);
            // 
            // label154
            // 
            this.label154.AutoSize = true;
            this.label154.Location = new System.Drawing.Point(169, 150);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(95, 13);
            this.label154.TabIndex = 15;
            this.label154.Text = "Last Page Number";
            // 
            // wcpagelimit
            // 
            this.wcpagelimit.Location = new System.Drawing.Point(104, 147);
            this.wcpagelimit.Name = "wcpagelimit";
            this.wcpagelimit.Size = new System.Drawing.Size(62, 20);
            this.wcpagelimit.TabIndex = 6;
            this.wcpagelimit.Text = "10";
            this.wcpagelimit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qrwtxt_KeyPress);
            // 
            // label153
            // 
            this.label153.AutoSize = true;
            this.label153.Location = new System.Drawing.Point(12, 151);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(56, 13);
            this.label153.TabIndex = 13;
            this.label153.Text = "Page Limit";
            // 
            // wctoken
            // 
            this.wctoken.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.wctoken.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.wctoken.Location = new System.Drawing.Point(104, 117);
            this.wctoken.Name = "wctoken";
            this.wctoken.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.wctoken.Size = new System.Drawing.Size(658, 20);
            this.wctoken.TabIndex = 5;
            this.wctoken.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.wctoken_PreviewKeyDown);
            // 
            // label152
            // 
            this.label152.AutoSize = true;
            this.label152.Location = new System.Drawing.Point(12, 120);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(38, 13);
            this.label152.TabIndex = 11;
            this.label152.Text = "Token";
            // 
            // wcversion
            // 
            this.wcversion.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.wcversion.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.wcversion.Location = new System.Drawing.Point(700, 91);
            this.wcversion.Name = "wcversion";
            this.wcversion.Size = new System.Drawing.Size(62, 20);
            this.wcversion.TabIndex = 4;
            // 
            // label151
            // 
            this.label151.AutoSize = true;
            this.label151.Location = new System.Drawing.Point(652, 94);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(42, 13);
            this.label151.TabIndex = 9;
            this.label151.Text = "Version";
            // 
            // wcphoneid
            // 
            this.wcphoneid.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.wcphoneid.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.wcphoneid.Location = new System.Drawing.Point(471, 91);
            this.wcphoneid.Name = "wcphoneid";
            this.wcphoneid.Size = new System.Drawing.Size(178, 20);
            this.wcphoneid.TabIndex = 3;
            // 
            // label150
            // 
            this.label150.AutoSize = true;
            this.label150.Location = new System.Drawing.Point(418, 94);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(50, 13);
            this.label150.TabIndex = 7;
            this.label150.Text = "Phone Id";
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.Location = new System.Drawing.Point(14, 60);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(40, 13);
            this.label148.TabIndex = 6;
            this.label148.Text = "Enable";
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.ForeColor = System.Drawing.Color.Red;
            this.label149.Location = new System.Drawing.Point(13, 37);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(239, 13);
            this.label149.TabIndex = 5;
            this.label149.Text = "This settings used to configure whatsapp live api.";
            // 
            // wcenable
            // 
            this.wcenable.AutoSize = true;
            this.wcenable.Location = new System.Drawing.Point(104, 60);
            this.wcenable.Name = "wcenable";
            this.wcenable.Size = new System.Drawing.Size(15, 14);
            this.wcenable.TabIndex = 0;
            this.wcenable.UseVisualStyleBackColor = true;
            // 
            // tabPage17
            // 
            this.tabPage17.AutoScroll = true;
            this.tabPage17.Controls.Add(this.confirmsendemail);
            this.tabPage17.Controls.Add(this.confirmwhatsappsend);
            this.tabPage17.Controls.Add(this.label172);
            this.tabPage17.Controls.Add(this.label171);
            this.tabPage17.Location = new System.Drawing.Point(4, 40);
            this.tabPage17.Name = "tabPage17";
            this.tabPage17.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage17.Size = new System.Drawing.Size(1213, 635);
            this.tabPage17.TabIndex = 17;
            this.tabPage17.Text = "Confirm";
            this.tabPage17.UseVisualStyleBackColor = true;
            // 
            // confirmsendemail
            // 
            this.confirmsendemail.AutoSize = true;
            this.confirmsendemail.Location = new System.Drawing.Point(7, 42);
            this.confirmsendemail.Name = "confirmsendemail";
            this.confirmsendemail.Size = new System.Drawing.Size(15, 14);
            this.confirmsendemail.TabIndex = 1;
            this.confirmsendemail.UseVisualStyleBackColor = true;
            // 
            // confirmwhatsappsend
            // 
            this.confirmwhatsappsend.AutoSize = true;
            this.confirmwhatsappsend.Location = new System.Drawing.Point(7, 16);
            this.confirmwhatsappsend.Name = "confirmwhatsappsend";
            this.confirmwhatsappsend.Size = new System.Drawing.Size(15, 14);
            this.confirmwhatsappsend.TabIndex = 0;
            this.confirmwhatsappsend.UseVisualStyleBackColor = true;
            // 
            // label172
            // 
            this.label172.AutoSize = true;
            this.label172.Location = new System.Drawing.Point(24, 42);
            this.label172.Name = "label172";
            this.label172.Size = new System.Drawing.Size(180, 13);
            this.label172.TabIndex = 1;
            this.label172.Text = "Open confirm dialog when send mail ";
            // 
            // label171
            // 
            this.label171.AutoSize = true;
            this.label171.Location = new System.Drawing.Point(24, 16);
            this.label171.Name = "label171";
            this.label171.Size = new System.Drawing.Size(248, 13);
            this.label171.TabIndex = 0;
            this.label171.Text = "Open confirm dialog when send whatsapp numbers";
            // 
            // tabPage18
            // 
            this.tabPage18.AutoScroll = true;
            this.tabPage18.Controls.Add(this.label199);
            this.tabPage18.Controls.Add(this.threadmouseclicktxt);
            this.tabPage18.Controls.Add(this.label196);
            this.tabPage18.Controls.Add(this.mousepointy);
            this.tabPage18.Controls.Add(this.label195);
            this.tabPage18.Controls.Add(this.mousepointx);
            this.tabPage18.Controls.Add(this.mouseclickbeforestart);
            this.tabPage18.Controls.Add(this.senddownupenter);
            this.tabPage18.Controls.Add(this.sendkeyenter);
            this.tabPage18.Controls.Add(this.label197);
            this.tabPage18.Controls.Add(this.threadaftersendentertxt);
            this.tabPage18.Controls.Add(this.label198);
            this.tabPage18.Controls.Add(this.threadbeforesendentertxt);
            this.tabPage18.Controls.Add(this.label191);
            this.tabPage18.Controls.Add(this.threadaftermsgpastetxt);
            this.tabPage18.Controls.Add(this.label192);
            this.tabPage18.Controls.Add(this.threadbeforemsgpastetxt);
            this.tabPage18.Controls.Add(this.label193);
            this.tabPage18.Controls.Add(this.threadaftermsgcopytxt);
            this.tabPage18.Controls.Add(this.label194);
            this.tabPage18.Controls.Add(this.threadbeforemsgcopytxt);
            this.tabPage18.Controls.Add(this.label185);
            this.tabPage18.Controls.Add(this.threadaftercaptionpastetxt);
            this.tabPage18.Controls.Add(this.label186);
            this.tabPage18.Controls.Add(this.threadbeforecaptionpastetxt);
            this.tabPage18.Controls.Add(this.label189);
            this.tabPage18.Controls.Add(this.threadaftercaptioncopytxt);
            this.tabPage18.Controls.Add(this.label190);
            this.tabPage18.Controls.Add(this.threadbeforecaptioncopytxt);
            this.tabPage18.Controls.Add(this.label187);
            this.tabPage18.Controls.Add(this.threadafterimagepastetxt);
            this.tabPage18.Controls.Add(this.label188);
            this.tabPage18.Controls.Add(this.threadbeforeimagepastetxt);
            this.tabPage18.Controls.Add(this.label181);
            this.tabPage18.Controls.Add(this.threadafterimagecopytxt);
            this.tabPage18.Controls.Add(this.label182);
            this.tabPage18.Controls.Add(this.threadbeforeimagecopytxt);
            this.tabPage18.Controls.Add(this.label183);
            this.tabPage18.Controls.Add(this.threadchecksetforegroundwindowtxt);
            this.tabPage18.Controls.Add(this.label184);
            this.tabPage18.Controls.Add(this.threadcheckisvisibletxt);
            this.tabPage18.Controls.Add(this.label177);
            this.tabPage18.Controls.Add(this.threadcheckisminimizedtxt);
            this.tabPage18.Controls.Add(this.label178);
            this.tabPage18.Controls.Add(this.threadscrestoretxt);
            this.tabPage18.Controls.Add(this.label179);
            this.tabPage18.Controls.Add(this.threadscmaximizetxt);
            this.tabPage18.Controls.Add(this.label180);
            this.tabPage18.Controls.Add(this.threadscminimizetxt);
            this.tabPage18.Controls.Add(this.label176);
            this.tabPage18.Controls.Add(this.threadswrestoretxt);
            this.tabPage18.Controls.Add(this.label175);
            this.tabPage18.Controls.Add(this.threadswmaximizetxt);
            this.tabPage18.Controls.Add(this.label174);
            this.tabPage18.Controls.Add(this.threadswminimizetxt);
            this.tabPage18.Controls.Add(this.label173);
            this.tabPage18.Controls.Add(this.threadprocessstarttxt);
            this.tabPage18.Controls.Add(this.ispostmessage);
            this.tabPage18.Controls.Add(this.issendmessage);
            this.tabPage18.Controls.Add(this.checksetforegroundwindow);
            this.tabPage18.Controls.Add(this.checkisvisible);
            this.tabPage18.Controls.Add(this.checkisminimized);
            this.tabPage18.Controls.Add(this.screstore);
            this.tabPage18.Controls.Add(this.scmaximize);
            this.tabPage18.Controls.Add(this.scminimize);
            this.tabPage18.Controls.Add(this.swrestore);
            this.tabPage18.Controls.Add(this.swminimize);
            this.tabPage18.Controls.Add(this.swmaximize);
            this.tabPage18.Location = new System.Drawing.Point(4, 40);
            this.tabPage18.Name = "tabPage18";
            this.tabPage18.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage18.Size = new System.Drawing.Size(1213, 635);
            this.tabPage18.TabIndex = 18;
            this.tabPage18.Text = "WhatsApp Thread";
            this.tabPage18.UseVisualStyleBackColor = true;
            // 
            // label199
            // 
            this.label199.AutoSize = true;
            this.label199.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label199.ForeColor = System.Drawing.Color.Coral;
            this.label199.Location = new System.Drawing.Point(675, 400);
            this.label199.Name = "label199";
            this.label199.Size = new System.Drawing.Size(265, 16);
            this.label199.TabIndex = 65;
            this.label199.Text = "Sleep after mouse click in milisecond";
           
            // 
            // threadmouseclicktxt
            // 
            this.threadmouseclicktxt.Location = new System.Drawing.Point(568, 397);
            this.threadmouseclicktxt.Name = "threadmouseclicktxt";
            this.threadmouseclicktxt.Size = new System.Drawing.Size(100, 20);
            this.threadmouseclicktxt.TabIndex = 40;
            this.threadmouseclicktxt.Text = "500";
            this.threadmouseclicktxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qrwtxt_KeyPress);
            // 
            // label196
            // 
            this.label196.AutoSize = true;
            this.label196.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label196.ForeColor = System.Drawing.Color.Coral;
            this.label196.Location = new System.Drawing.Point(675, 370);
            this.label196.Name = "label196";
            this.label196.Size = new System.Drawing.Size(106, 16);
            this.label196.TabIndex = 63;
            this.label196.Text = "Mouse point Y";
          
            // 
            // mousepointy
            // 
            this.mousepointy.Location = new System.Drawing.Point(568, 367);
            this.mousepointy.Name = "mousepointy";
            this.mousepointy.Size = new System.Drawing.Size(100, 20);
            this.mousepointy.TabIndex = 39;
            this.mousepointy.Text = "200";
            this.mousepointy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qrwtxt_KeyPress);
            // 
            // label195
            // 
            this.label195.AutoSize = true;
            this.label195.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label195.ForeColor = System.Drawing.Color.Coral;
            this.label195.Location = new System.Drawing.Point(675, 342);
            this.label195.Name = "label195";
            this.label195.Size = new System.Drawing.Size(105, 16);
            this.label195.TabIndex = 61;
            this.label195.Text = "Mouse point X";
           
            // 
            // mousepointx
            // 
            this.mousepointx.Location = new System.Drawing.Point(568, 339);
            this.mousepointx.Name = "mousepointx";
            this.mousepointx.Size = new System.Drawing.Size(100, 20);
            this.mousepointx.TabIndex = 38;
            this.mousepointx.Text = "200";
            this.mousepointx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qrwtxt_KeyPress);
            // 
            // mouseclickbeforestart
            // 
            this.mouseclickbeforestart.AutoSize = true;
            this.mouseclickbeforestart.Location = new System.Drawing.Point(489, 41);
            this.mouseclickbeforestart.Name = "mouseclickbeforestart";
            this.mouseclickbeforestart.Size = new System.Drawing.Size(140, 17);
            this.mouseclickbeforestart.TabIndex = 13;
            this.mouseclickbeforestart.Text = "MouseClick_BeforeStart";
            this.mouseclickbeforestart.UseVisualStyleBackColor = true;
            // 
            // senddownupenter
            // 
            this.senddownupenter.AutoSize = true;
            this.senddownupenter.Location = new System.Drawing.Point(359, 41);
            this.senddownupenter.Name = "senddownupenter";
            this.senddownupenter.Size = new System.Drawing.Size(124, 17);
            this.senddownupenter.TabIndex = 12;
            this.senddownupenter.Text = "Send_DownUpEnter";
            this.senddownupenter.UseVisualStyleBackColor = true;
            // 
            // sendkeyenter
            // 
            this.sendkeyenter.AutoSize = true;
            this.sendkeyenter.Location = new System.Drawing.Point(249, 41);
            this.sendkeyenter.Name = "sendkeyenter";
            this.sendkeyenter.Size = new System.Drawing.Size(100, 17);
            this.sendkeyenter.TabIndex = 11;
            this.sendkeyenter.Text = "Send_KeyEnter";
            this.sendkeyenter.UseVisualStyleBackColor = true;
            // 
            // label197
            // 
            this.label197.AutoSize = true;
            this.label197.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label197.ForeColor = System.Drawing.Color.Coral;
            this.label197.Location = new System.Drawing.Point(676, 311);
            this.label197.Name = "label197";
            this.label197.Size = new System.Drawing.Size(256, 16);
            this.label197.TabIndex = 58;
            this.label197.Text = "Sleep after send enter in milisecond";
           
            // 
            // threadaftersendentertxt
            // 
            this.threadaftersendentertxt.Location = new System.Drawing.Point(569, 308);
            this.threadaftersendentertxt.Name = "threadaftersendentertxt";
            this.threadaftersendentertxt.Size = new System.Drawing.Size(100, 20);
            this.threadaftersendentertxt.TabIndex = 37;
            this.threadaftersendentertxt.Text = "500";
            this.threadaftersendentertxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qrwtxt_KeyPress);
            // 
            // label198
            // 
            this.label198.AutoSize = true;
            this.label198.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label198.ForeColor = System.Drawing.Color.Coral;
            this.label198.Location = new System.Drawing.Point(676, 283);
            this.label198.Name = "label198";
            this.label198.Size = new System.Drawing.Size(270, 16);
            this.label198.TabIndex = 56;
            this.label198.Text = "Sleep before send enter in milisecond";
           
            // 
            // threadbeforesendentertxt
            // 
            this.threadbeforesendentertxt.Location = new System.Drawing.Point(569, 280);
            this.threadbeforesendentertxt.Name = "threadbeforesendentertxt";
            this.threadbeforesendentertxt.Size = new System.Drawing.Size(100, 20);
            this.threadbeforesendentertxt.TabIndex = 36;
            this.threadbeforesendentertxt.Text = "500";
            this.threadbeforesendentertxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qrwtxt_KeyPress);
            // 
            // label191
            // 
            this.label191.AutoSize = true;
            this.label191.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label191.ForeColor = System.Drawing.Color.Coral;
            this.label191.Location = new System.Drawing.Point(676, 257);
            this.label191.Name = "label191";
            this.label191.Size = new System.Drawing.Size(255, 16);
            this.label191.TabIndex = 54;
            this.label191.Text = "Sleep after paste msg in milisecond";
          
            // 
            // threadaftermsgpastetxt
            // 
            this.threadaftermsgpastetxt.Location = new System.Drawing.Point(569, 254);
            this.threadaftermsgpastetxt.Name = "threadaftermsgpastetxt";
            this.threadaftermsgpastetxt.Size = new System.Drawing.Size(100, 20);
            this.threadaftermsgpastetxt.TabIndex = 35;
            this.threadaftermsgpastetxt.Text = "500";
            this.threadaftermsgpastetxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qrwtxt_KeyPress);
            // 
            // label192
            // 
            this.label192.AutoSize = true;
            this.label192.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label192.ForeColor = System.Drawing.Color.Coral;
            this.label192.Location = new System.Drawing.Point(676, 229);
            this.label192.Name = "label192";
            this.label192.Size = new System.Drawing.Size(269, 16);
            this.label192.TabIndex = 52;
            this.label192.Text = "Sleep before paste msg in milisecond";
           
            // 
            // threadbeforemsgpastetxt
            // 
            this.threadbeforemsgpastetxt.Location = new System.Drawing.Point(569, 226);
            this.threadbeforemsgpastetxt.Name = "threadbeforemsgpastetxt";
            this.threadbeforemsgpastetxt.Size = new System.Drawing.Size(100, 20);
            this.threadbeforemsgpastetxt.TabIndex = 34;
            this.threadbeforemsgpastetxt.Text = "500";
            this.threadbeforemsgpastetxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qrwtxt_KeyPress);
            // 
            // label193
            // 
            this.label193.AutoSize = true;
            this.label193.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label193.ForeColor = System.Drawing.Color.Coral;
            this.label193.Location = new System.Drawing.Point(676, 203);
            this.label193.Name = "label193";
            this.label193.Size = new System.Drawing.Size(250, 16);
            this.label193.TabIndex = 50;
            this.label193.Text = "Sleep after msg copy in milisecond";
          
            // 
            // threadaftermsgcopytxt
            // 
            this.threadaftermsgcopytxt.Location = new System.Drawing.Point(569, 200);
            this.threadaftermsgcopytxt.Name = "threadaftermsgcopytxt";
            this.threadaftermsgcopytxt.Size = new System.Drawing.Size(100, 20);
            this.threadaftermsgcopytxt.TabIndex = 33;
            this.threadaftermsgcopytxt.Text = "500";
            this.threadaftermsgcopytxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qrwtxt_KeyPress);
            // 
            // label194
            // 
            this.label194.AutoSize = true;
            this.label194.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label194.ForeColor = System.Drawing.Color.Coral;
            this.label194.Location = new System.Drawing.Point(676, 175);
            this.label194.Name = "label194";
            this.label194.Size = new System.Drawing.Size(264, 16);
            this.label194.TabIndex = 48;
            this.label194.Text = "Sleep before msg copy in milisecond";
           
            // 
            // threadbeforemsgcopytxt
            // 
            this.threadbeforemsgcopytxt.Location = new System.Drawing.Point(569, 172);
            this.threadbeforemsgcopytxt.Name = "threadbeforemsgcopytxt";
            this.threadbeforemsgcopytxt.Size = new System.Drawing.Size(100, 20);
            this.threadbeforemsgcopytxt.TabIndex = 32;
            this.threadbeforemsgcopytxt.Text = "500";
            this.threadbeforemsgcopytxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qrwtxt_KeyPress);
            // 
            // label185
            // 
            this.label185.AutoSize = true;
            this.label185.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label185.ForeColor = System.Drawing.Color.Coral;
            this.label185.Location = new System.Drawing.Point(676, 149);
            this.label185.Name = "label185";
            this.label185.Size = new System.Drawing.Size(277, 16);
            this.label185.TabIndex = 46;
            this.label185.Text = "Sleep after paste caption in milisecond";
          
            // 
            // threadaftercaptionpastetxt
            // 
            this.threadaftercaptionpastetxt.Location = new System.Drawing.Point(569, 146);
            this.threadaftercaptionpastetxt.Name = "threadaftercaptionpastetxt";
            this.threadaftercaptionpastetxt.Size = new System.Drawing.Size(100, 20);
            this.threadaftercaptionpastetxt.TabIndex = 31;
            this.threadaftercaptionpastetxt.Text = "500";
            this.threadaftercaptionpastetxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qrwtxt_KeyPress);
            // 
            // label186
            // 
            this.label186.AutoSize = true;
            this.label186.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label186.ForeColor = System.Drawing.Color.Coral;
            this.label186.Location = new System.Drawing.Point(676, 121);
            this.label186.Name = "label186";
            this.label186.Size = new System.Drawing.Size(291, 16);
            this.label186.TabIndex = 44;
            this.label186.Text = "Sleep before paste caption in milisecond";
          
            // 
            // threadbeforecaptionpastetxt
            // 
            this.threadbeforecaptionpastetxt.Location = new System.Drawing.Point(569, 118);
            this.threadbeforecaptionpastetxt.Name = "threadbeforecaptionpastetxt";
            this.threadbeforecaptionpastetxt.Size = new System.Drawing.Size(100, 20);
            this.threadbeforecaptionpastetxt.TabIndex = 30;
            this.threadbeforecaptionpastetxt.Text = "500";
            this.threadbeforecaptionpastetxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qrwtxt_KeyPress);
            // 
            // label189
            // 
            this.label189.AutoSize = true;
            this.label189.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label189.ForeColor = System.Drawing.Color.Coral;
            this.label189.Location = new System.Drawing.Point(676, 95);
            this.label189.Name = "label189";
            this.label189.Size = new System.Drawing.Size(272, 16);
            this.label189.TabIndex = 42;
            this.label189.Text = "Sleep after caption copy in milisecond";
          
            // 
            // threadaftercaptioncopytxt
            // 
            this.threadaftercaptioncopytxt.Location = new System.Drawing.Point(569, 92);
            this.threadaftercaptioncopytxt.Name = "threadaftercaptioncopytxt";
            this.threadaftercaptioncopytxt.Size = new System.Drawing.Size(100, 20);
            this.threadaftercaptioncopytxt.TabIndex = 29;
            this.threadaftercaptioncopytxt.Text = "500";
            this.threadaftercaptioncopytxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qrwtxt_KeyPress);
            // 
            // label190
            // 
            this.label190.AutoSize = true;
            this.label190.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label190.ForeColor = System.Drawing.Color.Coral;
            this.label190.Location = new System.Drawing.Point(676, 67);
            this.label190.Name = "label190";
            this.label190.Size = new System.Drawing.Size(286, 16);
            this.label190.TabIndex = 40;
            this.label190.Text = "Sleep before caption copy in milisecond";
         
            // 
            // threadbeforecaptioncopytxt
            // 
            this.threadbeforecaptioncopytxt.Location = new System.Drawing.Point(569, 64);
            this.threadbeforecaptioncopytxt.Name = "threadbeforecaptioncopytxt";
            this.threadbeforecaptioncopytxt.Size = new System.Drawing.Size(100, 20);
            this.threadbeforecaptioncopytxt.TabIndex = 28;
            this.threadbeforecaptioncopytxt.Text = "500";
            this.threadbeforecaptioncopytxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qrwtxt_KeyPress);
            // 
            // label187
            // 
            this.label187.AutoSize = true;
            this.label187.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label187.ForeColor = System.Drawing.Color.Coral;
            this.label187.Location = new System.Drawing.Point(134, 426);
            this.label187.Name = "label187";
            this.label187.Size = new System.Drawing.Size(269, 16);
            this.label187.TabIndex = 38;
            this.label187.Text = "Sleep after paste image in milisecond";
          
            // 
            // threadafterimagepastetxt
            // 
            this.threadafterimagepastetxt.Location = new System.Drawing.Point(27, 423);
            this.threadafterimagepastetxt.Name = "threadafterimagepastetxt";
            this.threadafterimagepastetxt.Size = new System.Drawing.Size(100, 20);
            this.threadafterimagepastetxt.TabIndex = 27;
            this.threadafterimagepastetxt.Text = "500";
            this.threadafterimagepastetxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qrwtxt_KeyPress);
            // 
            // label188
            // 
            this.label188.AutoSize = true;
            this.label188.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label188.ForeColor = System.Drawing.Color.Coral;
            this.label188.Location = new System.Drawing.Point(134, 398);
            this.label188.Name = "label188";
            this.label188.Size = new System.Drawing.Size(283, 16);
            this.label188.TabIndex = 36;
            this.label188.Text = "Sleep before paste image in milisecond";
           
            // 
            // threadbeforeimagepastetxt
            // 
            this.threadbeforeimagepastetxt.Location = new System.Drawing.Point(27, 395);
            this.threadbeforeimagepastetxt.Name = "threadbeforeimagepastetxt";
            this.threadbeforeimagepastetxt.Size = new System.Drawing.Size(100, 20);
            this.threadbeforeimagepastetxt.TabIndex = 26;
            this.threadbeforeimagepastetxt.Text = "500";
            this.threadbeforeimagepastetxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qrwtxt_KeyPress);
            // 
            // label181
            // 
            this.label181.AutoSize = true;
            this.label181.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label181.ForeColor = System.Drawing.Color.Coral;
            this.label181.Location = new System.Drawing.Point(134, 372);
            this.label181.Name = "label181";
            this.label181.Size = new System.Drawing.Size(264, 16);
            this.label181.TabIndex = 34;
            this.label181.Text = "Sleep after image copy in milisecond";
          
            // 
            // threadafterimagecopytxt
            // 
            this.threadafterimagecopytxt.Location = new System.Drawing.Point(27, 369);
            this.threadafterimagecopytxt.Name = "threadafterimagecopytxt";
            this.threadafterimagecopytxt.Size = new System.Drawing.Size(100, 20);
            this.threadafterimagecopytxt.TabIndex = 25;
            this.threadafterimagecopytxt.Text = "500";
            this.threadafterimagecopytxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qrwtxt_KeyPress);
            // 
            // label182
            // 
            this.label182.AutoSize = true;
            this.label182.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label182.ForeColor = System.Drawing.Color.Coral;
            this.label182.Location = new System.Drawing.Point(134, 344);
            this.label182.Name = "label182";
            this.label182.Size = new System.Drawing.Size(278, 16);
            this.label182.TabIndex = 32;
            this.label182.Text = "Sleep before image copy in milisecond";
           
            // 
            // threadbeforeimagecopytxt
            // 
            this.threadbeforeimagecopytxt.Location = new System.Drawing.Point(27, 341);
            this.threadbeforeimagecopytxt.Name = "threadbeforeimagecopytxt";
            this.threadbeforeimagecopytxt.Size = new System.Drawing.Size(100, 20);
            this.threadbeforeimagecopytxt.TabIndex = 24;
            this.threadbeforeimagecopytxt.Text = "500";
            this.threadbeforeimagecopytxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qrwtxt_KeyPress);
            // 
            // label183
            // 
            this.label183.AutoSize = true;
            this.label183.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label183.ForeColor = System.Drawing.Color.Coral;
            this.label183.Location = new System.Drawing.Point(134, 316);
            this.label183.Name = "label183";
            this.label183.Size = new System.Drawing.Size(374, 16);
            this.label183.TabIndex = 30;
            this.label183.Text = "Sleep after check setforegroundwindow in milisecond";
           
            // 
            // threadchecksetforegroundwindowtxt
            // 
            this.threadchecksetforegroundwindowtxt.Location = new System.Drawing.Point(27, 313);
            this.threadchecksetforegroundwindowtxt.Name = "threadchecksetforegroundwindowtxt";
            this.threadchecksetforegroundwindowtxt.Size = new System.Drawing.Size(100, 20);
            this.threadchecksetforegroundwindowtxt.TabIndex = 23;
            this.threadchecksetforegroundwindowtxt.Text = "500";
            this.threadchecksetforegroundwindowtxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qrwtxt_KeyPress);
            // 
            // label184
            // 
            this.label184.AutoSize = true;
        }
    }
}
