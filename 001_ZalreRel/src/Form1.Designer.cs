namespace ZalreRel {
    public partial class Form1 : System.Windows.Forms.Form {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            // 
            // underlinehk
            // 
            this.underlinehk.Name = "underlinehk";
            this.underlinehk.Size = new System.Drawing.Size(71, 17);
            this.underlinehk.TabIndex = 7;
            this.underlinehk.TabStop = false;
            this.underlinehk.Text = "Underline";
            this.underlinehk.UseVisualStyleBackColor = true;
            // 
            // italicchk
            // 
            this.italicchk.AutoSize = true;
            this.italicchk.Enabled = false;
            this.italicchk.Location = new System.Drawing.Point(423, 24);
            this.italicchk.Name = "italicchk";
            this.italicchk.Size = new System.Drawing.Size(48, 17);
            this.italicchk.TabIndex = 6;
            this.italicchk.TabStop = false;
            this.italicchk.Text = "Italic";
            this.italicchk.UseVisualStyleBackColor = true;
            // 
            // boldchk
            // 
            this.boldchk.AutoSize = true;
            this.boldchk.Enabled = false;
            this.boldchk.Location = new System.Drawing.Point(370, 24);
            this.boldchk.Name = "boldchk";
            this.boldchk.Size = new System.Drawing.Size(47, 17);
            this.boldchk.TabIndex = 5;
            this.boldchk.TabStop = false;
            this.boldchk.Text = "Bold";
            this.boldchk.UseVisualStyleBackColor = true;
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(7, 19);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(75, 23);
            this.button14.TabIndex = 0;
            this.button14.Text = "Set Font";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // fontsizetxt
            // 
            this.fontsizetxt.Location = new System.Drawing.Point(316, 21);
            this.fontsizetxt.Name = "fontsizetxt";
            this.fontsizetxt.ReadOnly = true;
            this.fontsizetxt.Size = new System.Drawing.Size(48, 20);
            this.fontsizetxt.TabIndex = 3;
            this.fontsizetxt.TabStop = false;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(282, 24);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(27, 13);
            this.label58.TabIndex = 2;
            this.label58.Text = "Size";
            // 
            // fontnametxt
            // 
            this.fontnametxt.Location = new System.Drawing.Point(123, 19);
            this.fontnametxt.Name = "fontnametxt";
            this.fontnametxt.ReadOnly = true;
            this.fontnametxt.Size = new System.Drawing.Size(146, 20);
            this.fontnametxt.TabIndex = 1;
            this.fontnametxt.TabStop = false;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(88, 21);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(28, 13);
            this.label57.TabIndex = 0;
            this.label57.Text = "Font";
            // 
            // tabPage11
            // 
            this.tabPage11.AutoScroll = true;
            this.tabPage11.Controls.Add(this.button34);
            this.tabPage11.Controls.Add(this.label169);
            this.tabPage11.Controls.Add(this.button35);
            this.tabPage11.Controls.Add(this.emailsearch);
            this.tabPage11.Controls.Add(this.emailactive);
            this.tabPage11.Controls.Add(this.label168);
            this.tabPage11.Controls.Add(this.label167);
            this.tabPage11.Controls.Add(this.dataGridView166);
            this.tabPage11.Controls.Add(this.emailbodytxt);
            this.tabPage11.Controls.Add(this.label108);
            this.tabPage11.Controls.Add(this.label99);
            this.tabPage11.Controls.Add(this.emailtempid);
            this.tabPage11.Controls.Add(this.toolStrip6);
            this.tabPage11.Controls.Add(this.button15);
            this.tabPage11.Controls.Add(this.label87);
            this.tabPage11.Controls.Add(this.emailpasswordtxt);
            this.tabPage11.Controls.Add(this.label86);
            this.tabPage11.Controls.Add(this.label85);
            this.tabPage11.Controls.Add(this.emailtimeouttxt);
            this.tabPage11.Controls.Add(this.label84);
            this.tabPage11.Controls.Add(this.label83);
            this.tabPage11.Controls.Add(this.label82);
            this.tabPage11.Controls.Add(this.emaildisplaytxt);
            this.tabPage11.Controls.Add(this.label81);
            this.tabPage11.Controls.Add(this.emailbcctxt);
            this.tabPage11.Controls.Add(this.label80);
            this.tabPage11.Controls.Add(this.emailcctxt);
            this.tabPage11.Controls.Add(this.enablesslchk);
            this.tabPage11.Controls.Add(this.label79);
            this.tabPage11.Controls.Add(this.label78);
            this.tabPage11.Controls.Add(this.emailporttxt);
            this.tabPage11.Controls.Add(this.label77);
            this.tabPage11.Controls.Add(this.hosttxt);
            this.tabPage11.Controls.Add(this.sendtextonemailchk);
            this.tabPage11.Controls.Add(this.label76);
            this.tabPage11.Controls.Add(this.emailishtmlchk);
            this.tabPage11.Controls.Add(this.label75);
            this.tabPage11.Controls.Add(this.label74);
            this.tabPage11.Controls.Add(this.emailsubjecttxt);
            this.tabPage11.Controls.Add(this.label73);
            this.tabPage11.Controls.Add(this.label72);
            this.tabPage11.Controls.Add(this.sendemailtxt);
            this.tabPage11.Controls.Add(this.label71);
            this.tabPage11.Controls.Add(this.label70);
            this.tabPage11.Controls.Add(this.authemailtxt);
            this.tabPage11.Controls.Add(this.fromemailtxt);
            this.tabPage11.Controls.Add(this.enableemailchk);
            this.tabPage11.Controls.Add(this.label69);
            this.tabPage11.Controls.Add(this.label68);
            this.tabPage11.Location = new System.Drawing.Point(4, 40);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage11.Size = new System.Drawing.Size(1213, 635);
            this.tabPage11.TabIndex = 11;
            this.tabPage11.Text = "Email";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // button34
            // 
            this.button34.Location = new System.Drawing.Point(501, 427);
            this.button34.Margin = new System.Windows.Forms.Padding(2);
            this.button34.Name = "button34";
            this.button34.Size = new System.Drawing.Size(28, 19);
            this.button34.TabIndex = 21;
            this.button34.Text = "X";
            this.button34.UseVisualStyleBackColor = true;
            this.button34.Click += new System.EventHandler(this.button34_Click);
            // 
            // label169
            // 
            this.label169.AutoSize = true;
            this.label169.Location = new System.Drawing.Point(180, 429);
            this.label169.Name = "label169";
            this.label169.Size = new System.Drawing.Size(41, 13);
            this.label169.TabIndex = 59;
            this.label169.Text = "Search";
            // 
            // button35
            // 
            this.button35.Location = new System.Drawing.Point(432, 427);
            this.button35.Margin = new System.Windows.Forms.Padding(2);
            this.button35.Name = "button35";
            this.button35.Size = new System.Drawing.Size(65, 19);
            this.button35.TabIndex = 20;
            this.button35.Text = "Search";
            this.button35.UseVisualStyleBackColor = true;
            this.button35.Click += new System.EventHandler(this.button35_Click);
            // 
            // emailsearch
            // 
            this.emailsearch.Location = new System.Drawing.Point(236, 426);
            this.emailsearch.Margin = new System.Windows.Forms.Padding(2);
            this.emailsearch.Name = "emailsearch";
            this.emailsearch.Size = new System.Drawing.Size(192, 20);
            this.emailsearch.TabIndex = 19;
            // 
            // emailactive
            // 
            this.emailactive.AutoSize = true;
            this.emailactive.Location = new System.Drawing.Point(348, 183);
            this.emailactive.Name = "emailactive";
            this.emailactive.Size = new System.Drawing.Size(15, 14);
            this.emailactive.TabIndex = 15;
            this.emailactive.UseVisualStyleBackColor = true;
            // 
            // label168
            // 
            this.label168.AutoSize = true;
            this.label168.Location = new System.Drawing.Point(369, 183);
            this.label168.Name = "label168";
            this.label168.Size = new System.Drawing.Size(47, 13);
            this.label168.TabIndex = 55;
            this.label168.Text = "Is active";
            // 
            // label167
            // 
            this.label167.AutoSize = true;
            this.label167.ForeColor = System.Drawing.Color.Red;
            this.label167.Location = new System.Drawing.Point(1065, 271);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(111, 26);
            this.label167.TabIndex = 53;
            this.label167.Text = "For show pdf text use \r\n#pdftext# tag";
            // 
            // dataGridView166
            // 
            this.dataGridView166.AllowUserToAddRows = false;
            this.dataGridView166.AllowUserToDeleteRows = false;
            this.dataGridView166.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView166.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView166.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView166.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkBxSelect8});
            this.dataGridView166.Location = new System.Drawing.Point(8, 451);
            this.dataGridView166.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridView166.Name = "dataGridView166";
            this.dataGridView166.RowTemplate.Height = 24;
            this.dataGridView166.Size = new System.Drawing.Size(1200, 179);
            this.dataGridView166.TabIndex = 52;
            this.dataGridView166.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView166_CellValueChanged_1);
            this.dataGridView166.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView166_KeyDown);
            // 
            // chkBxSelect8
            // 
            this.chkBxSelect8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.chkBxSelect8.FillWeight = 30F;
            this.chkBxSelect8.HeaderText = "";
            this.chkBxSelect8.Name = "chkBxSelect8";
            this.chkBxSelect8.Width = 30;
            // 
            // emailbodytxt
            // 
            this.emailbodytxt.InnerText = null;
            this.emailbodytxt.Location = new System.Drawing.Point(93, 271);
            this.emailbodytxt.Name = "emailbodytxt";
            this.emailbodytxt.ScrollBars = MSDN.Html.Editor.DisplayScrollBarOption.Yes;
            this.emailbodytxt.Size = new System.Drawing.Size(966, 146);
            this.emailbodytxt.TabIndex = 17;
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(17, 331);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(31, 13);
            this.label108.TabIndex = 50;
            this.label108.Text = "Body";
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(17, 86);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(46, 13);
            this.label99.TabIndex = 48;
            this.label99.Text = "Temp Id";
            // 
            // emailtempid
            // 
            this.emailtempid.Enabled = false;
            this.emailtempid.Location = new System.Drawing.Point(93, 83);
            this.emailtempid.Name = "emailtempid";
            this.emailtempid.Size = new System.Drawing.Size(71, 20);
            this.emailtempid.TabIndex = 1;
            // 
            // toolStrip6
            // 
            this.toolStrip6.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip6.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton24,
            this.toolStripButton25,
            this.toolStripButton26,
            this.toolStripButton27,
            this.toolStripButton28});
            this.toolStrip6.Location = new System.Drawing.Point(3, 3);
            this.toolStrip6.Name = "toolStrip6";
            this.toolStrip6.Size = new System.Drawing.Size(1207, 25);
            this.toolStrip6.TabIndex = 46;
            this.toolStrip6.Text = "toolStrip6";
            // 
            // toolStripButton24
            // 
            this.toolStripButton24.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton24.Name = "toolStripButton24";
            this.toolStripButton24.Size = new System.Drawing.Size(35, 22);
            this.toolStripButton24.Text = "New";
            this.toolStripButton24.Click += new System.EventHandler(this.toolStripButton24_Click);
            // 
            // toolStripButton25
            // 
            this.toolStripButton25.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton25.Name = "toolStripButton25";
            this.toolStripButton25.Size = new System.Drawing.Size(35, 22);
            this.toolStripButton25.Text = "Save";
            this.toolStripButton25.Click += new System.EventHandler(this.toolStripButton25_Click);
            // 
            // toolStripButton26
            // 
            this.toolStripButton26.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton26.Name = "toolStripButton26";
            this.toolStripButton26.Size = new System.Drawing.Size(31, 22);
            this.toolStripButton26.Text = "Edit";
            this.toolStripButton26.Click += new System.EventHandler(this.toolStripButton26_Click);
            // 
            // toolStripButton27
            // 
            this.toolStripButton27.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton27.Name = "toolStripButton27";
            this.toolStripButton27.Size = new System.Drawing.Size(44, 22);
            this.toolStripButton27.Text = "Delete";
            this.toolStripButton27.Click += new System.EventHandler(this.toolStripButton27_Click);
            // 
            // toolStripButton28
            // 
            this.toolStripButton28.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton28.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton28.Image")));
            this.toolStripButton28.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton28.Name = "toolStripButton28";
            this.toolStripButton28.Size = new System.Drawing.Size(61, 22);
            this.toolStripButton28.Text = "Show Tag";
            this.toolStripButton28.Click += new System.EventHandler(this.toolStripButton28_Click);
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(93, 423);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(75, 23);
            this.button15.TabIndex = 18;
            this.button15.Text = "&Test";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(473, 86);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(53, 13);
            this.label87.TabIndex = 45;
            this.label87.Text = "Password";
            // 
            // emailpasswordtxt
            // 
            this.emailpasswordtxt.Location = new System.Drawing.Point(532, 83);
            this.emailpasswordtxt.Name = "emailpasswordtxt";
            this.emailpasswordtxt.Size = new System.Drawing.Size(230, 20);
            this.emailpasswordtxt.TabIndex = 3;
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.ForeColor = System.Drawing.Color.Red;
            this.label86.Location = new System.Drawing.Point(875, 156);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(83, 13);
            this.label86.TabIndex = 43;
            this.label86.Text = "Value in second";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(745, 155);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(47, 13);
            this.label85.TabIndex = 42;
            this.label85.Text = "TimeOut";
            // 
            // emailtimeouttxt
            // 
            this.emailtimeouttxt.Location = new System.Drawing.Point(798, 152);
            this.emailtimeouttxt.Name = "emailtimeouttxt";
            this.emailtimeouttxt.Size = new System.Drawing.Size(71, 20);
            this.emailtimeouttxt.TabIndex = 11;
            this.emailtimeouttxt.Text = "120";
            this.emailtimeouttxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qrwtxt_KeyPress);
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.ForeColor = System.Drawing.Color.Red;
            this.label84.Location = new System.Drawing.Point(790, 133);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(79, 13);
            this.label84.TabIndex = 40;
            this.label84.Text = "Seperate by $$";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.ForeColor = System.Drawing.Color.Red;
            this.label83.Location = new System.Drawing.Point(244, 133);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(79, 13);
            this.label83.TabIndex = 39;
            this.label83.Text = "Seperate by $$";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(17, 152);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(69, 13);
            this.label82.TabIndex = 38;
            this.label82.Text = "DisplayName";
            // 
            // emaildisplaytxt
            // 
            this.emaildisplaytxt.Location = new System.Drawing.Point(93, 149);
            this.emaildisplaytxt.Name = "emaildisplaytxt";
            this.emaildisplaytxt.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.emaildisplaytxt.Size = new System.Drawing.Size(230, 20);
            this.emaildisplaytxt.TabIndex = 8;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(607, 116);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(26, 13);
            this.label81.TabIndex = 36;
            this.label81.Text = "Bcc";
            // 
            // emailbcctxt
            // 
            this.emailbcctxt.Location = new System.Drawing.Point(639, 109);
            this.emailbcctxt.Name = "emailbcctxt";
            this.emailbcctxt.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.emailbcctxt.Size = new System.Drawing.Size(230, 20);
            this.emailbcctxt.TabIndex = 7;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(331, 116);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(20, 13);
            this.label80.TabIndex = 34;
            this.label80.Text = "Cc";
            // 
            // emailcctxt
            // 
            this.emailcctxt.Location = new System.Drawing.Point(373, 109);
            this.emailcctxt.Name = "emailcctxt";
            this.emailcctxt.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.emailcctxt.Size = new System.Drawing.Size(230, 20);
            this.emailcctxt.TabIndex = 6;
            // 
            // enablesslchk
            // 
            this.enablesslchk.AutoSize = true;
            this.enablesslchk.Location = new System.Drawing.Point(93, 183);
            this.enablesslchk.Name = "enablesslchk";
            this.enablesslchk.Size = new System.Drawing.Size(15, 14);
            this.enablesslchk.TabIndex = 12;
            this.enablesslchk.UseVisualStyleBackColor = true;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(114, 183);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(63, 13);
            this.label79.TabIndex = 32;
            this.label79.Text = "Enable SSL";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(610, 152);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(26, 13);
            this.label78.TabIndex = 30;
            this.label78.Text = "Port";
            // 
            // emailporttxt
            // 
            this.emailporttxt.Location = new System.Drawing.Point(639, 152);
            this.emailporttxt.Name = "emailporttxt";
            this.emailporttxt.Size = new System.Drawing.Size(99, 20);
            this.emailporttxt.TabIndex = 10;
            this.emailporttxt.Text = "587";
            this.emailporttxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qrwtxt_KeyPress);
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(331, 152);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(29, 13);
            this.label77.TabIndex = 28;
            this.label77.Text = "Host";
            // 
            // hosttxt
            // 
            this.hosttxt.Location = new System.Drawing.Point(372, 149);
            this.hosttxt.Name = "hosttxt";
            this.hosttxt.Size = new System.Drawing.Size(230, 20);
            this.hosttxt.TabIndex = 9;
            // 
            // sendtextonemailchk
            // 
            this.sendtextonemailchk.AutoSize = true;
            this.sendtextonemailchk.Location = new System.Drawing.Point(244, 183);
            this.sendtextonemailchk.Name = "sendtextonemailchk";
            this.sendtextonemailchk.Size = new System.Drawing.Size(15, 14);
            this.sendtextonemailchk.TabIndex = 14;
            this.sendtextonemailchk.UseVisualStyleBackColor = true;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(265, 183);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(75, 13);
            this.label76.TabIndex = 26;
            this.label76.Text = "Send Pdf Text";
            // 
            // emailishtmlchk
            // 
            this.emailishtmlchk.AutoSize = true;
            this.emailishtmlchk.Location = new System.Drawing.Point(178, 183);
            this.emailishtmlchk.Name = "emailishtmlchk";
            this.emailishtmlchk.Size = new System.Drawing.Size(15, 14);
            this.emailishtmlchk.TabIndex = 13;
            this.emailishtmlchk.UseVisualStyleBackColor = true;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(199, 183);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(39, 13);
            this.label75.TabIndex = 24;
            this.label75.Text = "Is Html";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(17, 224);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(43, 13);
            this.label74.TabIndex = 22;
            this.label74.Text = "Subject";
            // 
            // emailsubjecttxt
            // 
            this.emailsubjecttxt.Location = new System.Drawing.Point(93, 203);
            this.emailsubjecttxt.Multiline = true;
            this.emailsubjecttxt.Name = "emailsubjecttxt";
            this.emailsubjecttxt.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.emailsubjecttxt.Size = new System.Drawing.Size(966, 51);
            this.emailsubjecttxt.TabIndex = 16;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.ForeColor = System.Drawing.Color.Red;
            this.label73.Location = new System.Drawing.Point(524, 132);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(79, 13);
            this.label73.TabIndex = 20;
            this.label73.Text = "Seperate by $$";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(17, 116);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(48, 13);
            this.label72.TabIndex = 19;
            this.label72.Text = "To Email";
            // 
            // sendemailtxt
            // 
            this.sendemailtxt.Location = new System.Drawing.Point(93, 109);
            this.sendemailtxt.Name = "sendemailtxt";
            this.sendemailtxt.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.sendemailtxt.Size = new System.Drawing.Size(230, 20);
            this.sendemailtxt.TabIndex = 5;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(766, 86);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(57, 13);
            this.label71.TabIndex = 17;
            this.label71.Text = "Auth Email";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(170, 86);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(58, 13);
            this.label70.TabIndex = 16;
            this.label70.Text = "From Email";
            // 
            // authemailtxt
            // 
            this.authemailtxt.Location = new System.Drawing.Point(829, 83);
            this.authemailtxt.Name = "authemailtxt";
            this.authemailtxt.Size = new System.Drawing.Size(230, 20);
            this.authemailtxt.TabIndex = 4;
            // 
            // fromemailtxt
            // 
            this.fromemailtxt.Location = new System.Drawing.Point(236, 83);
            this.fromemailtxt.Name = "fromemailtxt";
            this.fromemailtxt.Size = new System.Drawing.Size(230, 20);
            this.fromemailtxt.TabIndex = 2;
            // 
            // enableemailchk
            // 
            this.enableemailchk.AutoSize = true;
            this.enableemailchk.Location = new System.Drawing.Point(93, 63);
            this.enableemailchk.Name = "enableemailchk";
            this.enableemailchk.Size = new System.Drawing.Size(15, 14);
            this.enableemailchk.TabIndex = 0;
            this.enableemailchk.UseVisualStyleBackColor = true;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(17, 63);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(68, 13);
            this.label69.TabIndex = 13;
            this.label69.Text = "Enable Email";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.ForeColor = System.Drawing.Color.Red;
            this.label68.Location = new System.Drawing.Point(17, 39);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(274, 13);
            this.label68.TabIndex = 11;
            this.label68.Text = "This settings used to send email with new generated pdf.";
            // 
            // tabPage12
            // 
            this.tabPage12.AutoScroll = true;
            this.tabPage12.Controls.Add(this.wtmsg);
            this.tabPage12.Controls.Add(this.wttempid);
            this.tabPage12.Controls.Add(this.label100);
            this.tabPage12.Controls.Add(this.button16);
            this.tabPage12.Controls.Add(this.label98);
            this.tabPage12.Controls.Add(this.searchbtn);
            this.tabPage12.Controls.Add(this.wtsearch);
            this.tabPage12.Controls.Add(this.wtpriority);
            this.tabPage12.Controls.Add(this.label97);
            this.tabPage12.Controls.Add(this.toolStrip1);
            this.tabPage12.Controls.Add(this.label96);
            this.tabPage12.Controls.Add(this.label95);
            this.tabPage12.Controls.Add(this.wtactive);
            this.tabPage12.Controls.Add(this.label94);
            this.tabPage12.Controls.Add(this.label93);
            this.tabPage12.Controls.Add(this.wtlogic);
            this.tabPage12.Controls.Add(this.dataGridView1);
            this.tabPage12.Location = new System.Drawing.Point(4, 40);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage12.Size = new System.Drawing.Size(1213, 635);
            this.tabPage12.TabIndex = 12;
            this.tabPage12.Text = "Whatsapp Template";
            this.tabPage12.UseVisualStyleBackColor = true;
            // 
            // wtmsg
            // 
            this.wtmsg.Location = new System.Drawing.Point(68, 113);
            this.wtmsg.Name = "wtmsg";
            this.wtmsg.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedBoth;
            this.wtmsg.Size = new System.Drawing.Size(846, 164);
            this.wtmsg.TabIndex = 3;
            this.wtmsg.Text = "";
            // 
            // wttempid
            // 
            this.wttempid.Location = new System.Drawing.Point(68, 59);
            this.wttempid.Name = "wttempid";
            this.wttempid.ReadOnly = true;
            this.wttempid.Size = new System.Drawing.Size(100, 20);
            this.wttempid.TabIndex = 26;
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(12, 62);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(16, 13);
            this.label100.TabIndex = 25;
            this.label100.Text = "Id";
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(333, 283);
            this.button16.Margin = new System.Windows.Forms.Padding(2);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(28, 19);
            this.button16.TabIndex = 6;
            this.button16.Text = "X";
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(12, 285);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(41, 13);
            this.label98.TabIndex = 22;
            this.label98.Text = "Search";
            // 
            // searchbtn
            // 
            this.searchbtn.Location = new System.Drawing.Point(264, 283);
            this.searchbtn.Margin = new System.Windows.Forms.Padding(2);
            this.searchbtn.Name = "searchbtn";
            this.searchbtn.Size = new System.Drawing.Size(65, 19);
            this.searchbtn.TabIndex = 5;
            this.searchbtn.Text = "Search";
            this.searchbtn.UseVisualStyleBackColor = true;
            this.searchbtn.Click += new System.EventHandler(this.searchbtn_Click);
            // 
            // wtsearch
            // 
            this.wtsearch.Location = new System.Drawing.Point(68, 282);
            this.wtsearch.Margin = new System.Windows.Forms.Padding(2);
            this.wtsearch.Name = "wtsearch";
            this.wtsearch.Size = new System.Drawing.Size(192, 20);
            this.wtsearch.TabIndex = 4;
            // 
            // wtpriority
            // 
            this.wtpriority.Location = new System.Drawing.Point(489, 85);
            this.wtpriority.Name = "wtpriority";
            this.wtpriority.Size = new System.Drawing.Size(100, 20);
            this.wtpriority.TabIndex = 2;
            this.wtpriority.Text = "0";
            this.wtpriority.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qrwtxt_KeyPress);
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(445, 85);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(38, 13);
            this.label97.TabIndex = 18;
            this.label97.Text = "Priority";
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripButton18});
            this.toolStrip1.Location = new System.Drawing.Point(3, 3);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1207, 25);
            this.toolStrip1.TabIndex = 17;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(35, 22);
            this.toolStripButton1.Text = "New";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(35, 22);
            this.toolStripButton2.Text = "Save";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(31, 22);
            this.toolStripButton3.Text = "Edit";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(44, 22);
            this.toolStripButton4.Text = "Delete";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton18
            // 
            this.toolStripButton18.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton18.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton18.Image")));
            this.toolStripButton18.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton18.Name = "toolStripButton18";
            this.toolStripButton18.Size = new System.Drawing.Size(61, 22);
            this.toolStripButton18.Text = "Show Tag";
            this.toolStripButton18.Click += new System.EventHandler(this.toolStripButton18_Click);
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(12, 144);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(27, 13);
            this.label96.TabIndex = 16;
            this.label96.Text = "Msg";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(235, 85);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(37, 13);
            this.label95.TabIndex = 14;
            this.label95.Text = "Active";
            // 
            // wtactive
            // 
            this.wtactive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.wtactive.FormattingEnabled = true;
            this.wtactive.Items.AddRange(new object[] {
            "active",
            "deactive"});
            this.wtactive.Location = new System.Drawing.Point(278, 85);
            this.wtactive.Name = "wtactive";
            this.wtactive.Size = new System.Drawing.Size(161, 21);
            this.wtactive.TabIndex = 1;
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.ForeColor = System.Drawing.Color.Red;
            this.label94.Location = new System.Drawing.Point(12, 36);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(258, 13);
            this.label94.TabIndex = 12;
            this.label94.Text = "This settings used to send whatsapp msg priority wise";
            this.label94.Click += new System.EventHandler(this.label94_Click);
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(12, 85);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(33, 13);
            this.label93.TabIndex = 9;
            this.label93.Text = "Logic";
            // 
            // wtlogic
            // 
            this.wtlogic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.wtlogic.FormattingEnabled = true;
            this.wtlogic.Location = new System.Drawing.Point(68, 85);
            this.wtlogic.Name = "wtlogic";
            this.wtlogic.Size = new System.Drawing.Size(161, 21);
            this.wtlogic.TabIndex = 0;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkBxSelect});
            this.dataGridView1.Location = new System.Drawing.Point(5, 316);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.Size = new System.Drawing.Size(1203, 302);
            this.dataGridView1.TabIndex = 7;
            this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
            // 
            // chkBxSelect
            // 
            this.chkBxSelect.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.chkBxSelect.FillWeight = 30F;
            this.chkBxSelect.HeaderText = "";
            this.chkBxSelect.Name = "chkBxSelect";
            this.chkBxSelect.Width = 30;
            // 
            // tabPage13
            // 
            this.tabPage13.AutoScroll = true;
            this.tabPage13.Controls.Add(this.lgcaption);
            this.tabPage13.Controls.Add(this.label107);
            this.tabPage13.Controls.Add(this.lglogicname);
            this.tabPage13.Controls.Add(this.label105);
            this.tabPage13.Controls.Add(this.lglogic);
            this.tabPage13.Controls.Add(this.label103);
            this.tabPage13.Controls.Add(this.lgtimeout);
            this.tabPage13.Controls.Add(this.label102);
            this.tabPage13.Controls.Add(this.lgapikey);
            this.tabPage13.Controls.Add(this.label92);
            this.tabPage13.Controls.Add(this.lgsender);
            this.tabPage13.Controls.Add(this.label91);
            this.tabPage13.Controls.Add(this.lgtempid);
            this.tabPage13.Controls.Add(this.label104);
            this.tabPage13.Controls.Add(this.button17);
            this.tabPage13.Controls.Add(this.label106);
            this.tabPage13.Controls.Add(this.LogicSearch);
            this.tabPage13.Controls.Add(this.lgsearch);
            this.tabPage13.Controls.Add(this.label110);
            this.tabPage13.Controls.Add(this.label111);
            this.tabPage13.Controls.Add(this.dataGridView2);
            this.tabPage13.Controls.Add(this.toolStrip2);
            this.tabPage13.Location = new System.Drawing.Point(4, 40);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage13.Size = new System.Drawing.Size(1213, 635);
            this.tabPage13.TabIndex = 13;
            this.tabPage13.Text = "Logic";
            this.tabPage13.UseVisualStyleBackColor = true;
            // 
            // lgcaption
            // 
            this.lgcaption.Location = new System.Drawing.Point(62, 142);
            this.lgcaption.Multiline = true;
            this.lgcaption.Name = "lgcaption";
            this.lgcaption.Size = new System.Drawing.Size(297, 70);
            this.lgcaption.TabIndex = 5;
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(7, 174);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(43, 13);
            this.label107.TabIndex = 77;
            this.label107.Text = "Caption";
            // 
            // lglogicname
            // 
            this.lglogicname.Location = new System.Drawing.Point(238, 85);
            this.lglogicname.Name = "lglogicname";
            this.lglogicname.Size = new System.Drawing.Size(121, 20);
            this.lglogicname.TabIndex = 1;
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(189, 88);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(35, 13);
            this.label105.TabIndex = 75;
            this.label105.Text = "Name";
            // 
            // lglogic
            // 
            this.lglogic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lglogic.FormattingEnabled = true;
            this.lglogic.Location = new System.Drawing.Point(62, 84);
            this.lglogic.Name = "lglogic";
            this.lglogic.Size = new System.Drawing.Size(121, 21);
            this.lglogic.TabIndex = 0;
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.ForeColor = System.Drawing.Color.Red;
            this.label103.Location = new System.Drawing.Point(454, 100);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(83, 13);
            this.label103.TabIndex = 72;
            this.label103.Text = "Value in second";
            // 
            // lgtimeout
            // 
            this.lgtimeout.Location = new System.Drawing.Point(416, 116);
            this.lgtimeout.Name = "lgtimeout";
            this.lgtimeout.Size = new System.Drawing.Size(121, 20);
            this.lgtimeout.TabIndex = 4;
            this.lgtimeout.Text = "120";
            this.lgtimeout.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qrwtxt_KeyPress);
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(365, 119);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(45, 13);
            this.label102.TabIndex = 71;
            this.label102.Text = "Timeout";
            // 
            // lgapikey
            // 
            this.lgapikey.Location = new System.Drawing.Point(238, 116);
            this.lgapikey.Name = "lgapikey";
            this.lgapikey.Size = new System.Drawing.Size(121, 20);
            this.lgapikey.TabIndex = 3;
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(189, 119);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(43, 13);
            this.label92.TabIndex = 69;
            this.label92.Text = "Api Key";
            // 
            // lgsender
            // 
            this.lgsender.Location = new System.Drawing.Point(62, 115);
            this.lgsender.Name = "lgsender";
            this.lgsender.Size = new System.Drawing.Size(121, 20);
            this.lgsender.TabIndex = 2;
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(6, 119);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(41, 13);
            this.label91.TabIndex = 68;
            this.label91.Text = "Sender";
            // 
            // lgtempid
            // 
            this.lgtempid.Location = new System.Drawing.Point(62, 57);
            this.lgtempid.Name = "lgtempid";
            this.lgtempid.ReadOnly = true;
            this.lgtempid.Size = new System.Drawing.Size(100, 20);
            this.lgtempid.TabIndex = 42;
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(7, 60);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(16, 13);
            this.label104.TabIndex = 41;
            this.label104.Text = "Id";
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(327, 218);
            this.button17.Margin = new System.Windows.Forms.Padding(2);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(28, 19);
            this.button17.TabIndex = 8;
            this.button17.Text = "X";
            this.button17.UseVisualStyleBackColor = true;
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(6, 220);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(41, 13);
            this.label106.TabIndex = 38;
            this.label106.Text = "Search";
            // 
            // LogicSearch
            // 
            this.LogicSearch.Location = new System.Drawing.Point(258, 218);
            this.LogicSearch.Margin = new System.Windows.Forms.Padding(2);
            this.LogicSearch.Name = "LogicSearch";
            this.LogicSearch.Size = new System.Drawing.Size(65, 19);
            this.LogicSearch.TabIndex = 7;
            this.LogicSearch.Text = "Search";
            this.LogicSearch.UseVisualStyleBackColor = true;
            this.LogicSearch.Click += new System.EventHandler(this.button18_Click);
            // 
            // lgsearch
            // 
            this.lgsearch.Location = new System.Drawing.Point(62, 217);
            this.lgsearch.Margin = new System.Windows.Forms.Padding(2);
            this.lgsearch.Name = "lgsearch";
            this.lgsearch.Size = new System.Drawing.Size(192, 20);
            this.lgsearch.TabIndex = 6;
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.ForeColor = System.Drawing.Color.Red;
            this.label110.Location = new System.Drawing.Point(6, 34);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(254, 13);
            this.label110.TabIndex = 30;
            this.label110.Text = "This settings used to create third party logic gateway";
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(7, 84);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(33, 13);
            this.label111.TabIndex = 29;
            this.label111.Text = "Logic";
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView2.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkBxSelect1});
            this.dataGridView2.Location = new System.Drawing.Point(5, 241);
            this.dataGridView2.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.RowTemplate.Height = 24;
            this.dataGridView2.Size = new System.Drawing.Size(1203, 378);
            this.dataGridView2.TabIndex = 19;
            this.dataGridView2.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellValueChanged);
            this.dataGridView2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView2_KeyDown);
            // 
            // chkBxSelect1
            // 
            this.chkBxSelect1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.chkBxSelect1.FillWeight = 30F;
            this.chkBxSelect1.HeaderText = "";
            this.chkBxSelect1.Name = "chkBxSelect1";
            this.chkBxSelect1.Width = 30;
            // 
            // toolStrip2
            // 
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton5,
            this.toolStripButton6,
            this.toolStripButton7,
            this.toolStripButton8,
            this.toolStripButton19});
            this.toolStrip2.Location = new System.Drawing.Point(3, 3);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(1207, 25);
            this.toolStrip2.TabIndex = 18;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(35, 22);
            this.toolStripButton5.Text = "New";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(35, 22);
            this.toolStripButton6.Text = "Save";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(31, 22);
            this.toolStripButton7.Text = "Edit";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(44, 22);
            this.toolStripButton8.Text = "Delete";
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // toolStripButton19
            // 
            this.toolStripButton19.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton19.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton19.Image")));
            this.toolStripButton19.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton19.Name = "toolStripButton19";
            this.toolStripButton19.Size = new System.Drawing.Size(61, 22);
            this.toolStripButton19.Text = "Show Tag";
            this.toolStripButton19.Click += new System.EventHandler(this.toolStripButton19_Click);
            // 
            // tabPage14
            // 
            this.tabPage14.AutoScroll = true;
            this.tabPage14.Controls.Add(this.sgocr);
            this.tabPage14.Controls.Add(this.groupBox4);
            this.tabPage14.Controls.Add(this.button22);
            this.tabPage14.Controls.Add(this.sgfilevalue);
            this.tabPage14.Controls.Add(this.sgfilepath);
            this.tabPage14.Controls.Add(this.label134);
            this.tabPage14.Controls.Add(this.button23);
            this.tabPage14.Controls.Add(this.label135);
            this.tabPage14.Controls.Add(this.sgenable);
            this.tabPage14.Controls.Add(this.button20);
            this.tabPage14.Controls.Add(this.label133);
            this.tabPage14.Controls.Add(this.button21);
            this.tabPage14.Controls.Add(this.sgsearch);
            this.tabPage14.Controls.Add(this.dataGridView4);
            this.tabPage14.Controls.Add(this.toolStrip4);
            this.tabPage14.Location = new System.Drawing.Point(4, 40);
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage14.Size = new System.Drawing.Size(1213, 635);
            this.tabPage14.TabIndex = 14;
            this.tabPage14.Text = "Split Grammer";
            this.tabPage14.UseVisualStyleBackColor = true;
            // 
            // sgocr
            // 
            this.sgocr.AutoSize = true;
            this.sgocr.Location = new System.Drawing.Point(164, 32);
            this.sgocr.Name = "sgocr";
            this.sgocr.Size = new System.Drawing.Size(71, 17);
            this.sgocr.TabIndex = 1;
            this.sgocr.Text = "Use OCR";
            this.sgocr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.sgocr.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.sgemail);
            this.groupBox4.Controls.Add(this.sgjoin);
            this.groupBox4.Controls.Add(this.join);
            this.groupBox4.Controls.Add(this.label140);
            this.groupBox4.Controls.Add(this.sgreplacename);
            this.groupBox4.Controls.Add(this.sgappendlast);
            this.groupBox4.Controls.Add(this.label136);
            this.groupBox4.Controls.Add(this.sgappendfirst);
            this.groupBox4.Controls.Add(this.label137);
            this.groupBox4.Controls.Add(this.sgsubend);
            this.groupBox4.Controls.Add(this.label138);
            this.groupBox4.Controls.Add(this.sgsusbstart);
            this.groupBox4.Controls.Add(this.label139);
            this.groupBox4.Controls.Add(this.sgstartmethod);
            this.groupBox4.Controls.Add(this.label128);
            this.groupBox4.Controls.Add(this.sgsplit);
            this.groupBox4.Controls.Add(this.label127);
            this.groupBox4.Controls.Add(this.sgtempid);
            this.groupBox4.Controls.Add(this.label126);
            this.groupBox4.Controls.Add(this.sgindex);
            this.groupBox4.Controls.Add(this.sgismob);
            this.groupBox4.Controls.Add(this.label129);
            this.groupBox4.Controls.Add(this.sgstartvalue);
            this.groupBox4.Controls.Add(this.sgactive);
            this.groupBox4.Controls.Add(this.sgbefore);
            this.groupBox4.Controls.Add(this.label130);
            this.groupBox4.Controls.Add(this.label132);
            this.groupBox4.Controls.Add(this.sgendvalue);
            this.groupBox4.Controls.Add(this.label131);
            this.groupBox4.Controls.Add(this.sgendmethod);
            this.groupBox4.Location = new System.Drawing.Point(9, 99);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(953, 130);
            this.groupBox4.TabIndex = 56;
            this.groupBox4.TabStop = false;
            // 
            // sgemail
            // 
            this.sgemail.AutoSize = true;
            this.sgemail.Location = new System.Drawing.Point(817, 23);
            this.sgemail.Name = "sgemail";
            this.sgemail.Size = new System.Drawing.Size(62, 17);
            this.sgemail.TabIndex = 7;
            this.sgemail.Text = "Is Email";
            this.sgemail.UseVisualStyleBackColor = true;
            // 
            // sgjoin
            // 
            this.sgjoin.Location = new System.Drawing.Point(358, 100);
            this.sgjoin.Name = "sgjoin";
            this.sgjoin.Size = new System.Drawing.Size(183, 20);
            this.sgjoin.TabIndex = 16;
            // 
            // join
            // 
            this.join.AutoSize = true;
            this.join.Location = new System.Drawing.Point(277, 104);
            this.join.Name = "join";
            this.join.Size = new System.Drawing.Size(54, 13);
            this.join.TabIndex = 54;
            this.join.Text = "JoinName";
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Location = new System.Drawing.Point(130, 25);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(35, 13);
            this.label140.TabIndex = 53;
            this.label140.Text = "Name";
            // 
            // sgreplacename
            // 
            this.sgreplacename.Location = new System.Drawing.Point(171, 22);
            this.sgreplacename.Name = "sgreplacename";
            this.sgreplacename.Size = new System.Drawing.Size(100, 20);
            this.sgreplacename.TabIndex = 1;
            // 
            // sgappendlast
            // 
            this.sgappendlast.Location = new System.Drawing.Point(90, 100);
            this.sgappendlast.Name = "sgappendlast";
            this.sgappendlast.Size = new System.Drawing.Size(183, 20);
            this.sgappendlast.TabIndex = 15;
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Location = new System.Drawing.Point(9, 104);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(64, 13);
            this.label136.TabIndex = 51;
            this.label136.Text = "AppendLast";
            // 
            // sgappendfirst
            // 
            this.sgappendfirst.Location = new System.Drawing.Point(635, 74);
            this.sgappendfirst.Name = "sgappendfirst";
            this.sgappendfirst.Size = new System.Drawing.Size(183, 20);
            this.sgappendfirst.TabIndex = 14;
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Location = new System.Drawing.Point(554, 78);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(63, 13);
            this.label137.TabIndex = 47;
            this.label137.Text = "AppendFirst";
            // 
            // sgsubend
            // 
            this.sgsubend.Location = new System.Drawing.Point(358, 75);
            this.sgsubend.Name = "sgsubend";
            this.sgsubend.Size = new System.Drawing.Size(183, 20);
            this.sgsubend.TabIndex = 13;
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Location = new System.Drawing.Point(277, 79);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(72, 13);
            this.label138.TabIndex = 45;
            this.label138.Text = "SubStringEnd";
            // 
            // sgsusbstart
            // 
            this.sgsusbstart.Location = new System.Drawing.Point(90, 74);
            this.sgsusbstart.Name = "sgsusbstart";
            this.sgsusbstart.Size = new System.Drawing.Size(183, 20);
            this.sgsusbstart.TabIndex = 12;
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Location = new System.Drawing.Point(9, 78);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(75, 13);
            this.label139.TabIndex = 44;
            this.label139.Text = "SubStringStart";
            // 
            // sgstartmethod
            // 
            this.sgstartmethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sgstartmethod.FormattingEnabled = true;
            this.sgstartmethod.Items.AddRange(new object[] {
            "Length",
            "First Integer",
            "Char",
            "First Space"});
            this.sgstartmethod.Location = new System.Drawing.Point(89, 47);
            this.sgstartmethod.Name = "sgstartmethod";
            this.sgstartmethod.Size = new System.Drawing.Size(121, 21);
            this.sgstartmethod.TabIndex = 8;
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Location = new System.Drawing.Point(277, 25);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(27, 13);
            this.label128.TabIndex = 29;
            this.label128.Text = "Split";
            // 
            // sgsplit
            // 
            this.sgsplit.Location = new System.Drawing.Point(312, 22);
            this.sgsplit.Name = "sgsplit";
            this.sgsplit.Size = new System.Drawing.Size(100, 20);
            this.sgsplit.TabIndex = 2;
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Location = new System.Drawing.Point(16, 24);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(16, 13);
            this.label127.TabIndex = 31;
            this.label127.Text = "Id";
            // 
            // sgtempid
            // 
            this.sgtempid.Enabled = false;
            this.sgtempid.Location = new System.Drawing.Point(38, 21);
            this.sgtempid.Name = "sgtempid";
            this.sgtempid.Size = new System.Drawing.Size(86, 20);
            this.sgtempid.TabIndex = 0;
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(418, 25);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(33, 13);
            this.label126.TabIndex = 33;
            this.label126.Text = "Index";
            // 
            // sgindex
            // 
            this.sgindex.Location = new System.Drawing.Point(457, 22);
            this.sgindex.Name = "sgindex";
            this.sgindex.Size = new System.Drawing.Size(100, 20);
            this.sgindex.TabIndex = 3;
            // 
            // sgismob
            // 
            this.sgismob.AutoSize = true;
            this.sgismob.Location = new System.Drawing.Point(758, 24);
            this.sgismob.Name = "sgismob";
            this.sgismob.Size = new System.Drawing.Size(58, 17);
            this.sgismob.TabIndex = 6;
            this.sgismob.Text = "Is Mob";
            this.sgismob.UseVisualStyleBackColor = true;
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(212, 51);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(59, 13);
            this.label129.TabIndex = 35;
            this.label129.Text = "Start Value";
            // 
            // sgstartvalue
            // 
            this.sgstartvalue.Location = new System.Drawing.Point(276, 48);
            this.sgstartvalue.Name = "sgstartvalue";
            this.sgstartvalue.Size = new System.Drawing.Size(100, 20);
            this.sgstartvalue.TabIndex = 9;
            // 
            // sgactive
            // 
            this.sgactive.AutoSize = true;
            this.sgactive.Location = new System.Drawing.Point(562, 24);
            this.sgactive.Name = "sgactive";
            this.sgactive.Size = new System.Drawing.Size(67, 17);
            this.sgactive.TabIndex = 4;
            this.sgactive.Text = "Is Active";
            this.sgactive.UseVisualStyleBackColor = true;
            // 
            // sgbefore
            // 
            this.sgbefore.AutoSize = true;
            this.sgbefore.Location = new System.Drawing.Point(635, 24);
            this.sgbefore.Name = "sgbefore";
            this.sgbefore.Size = new System.Drawing.Size(117, 17);
            this.sgbefore.TabIndex = 5;
            this.sgbefore.Text = "Read Right To Left";
            this.sgbefore.UseVisualStyleBackColor = true;
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Location = new System.Drawing.Point(15, 51);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(68, 13);
            this.label130.TabIndex = 39;
            this.label130.Text = "Start Method";
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Location = new System.Drawing.Point(583, 51);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(56, 13);
            this.label132.TabIndex = 41;
            this.label132.Text = "End Value";
            // 
            // sgendvalue
            // 
            this.sgendvalue.Location = new System.Drawing.Point(647, 48);
            this.sgendvalue.Name = "sgendvalue";
            this.sgendvalue.Size = new System.Drawing.Size(100, 20);
            this.sgendvalue.TabIndex = 11;
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Location = new System.Drawing.Point(382, 51);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(65, 13);
            this.label131.TabIndex = 43;
            this.label131.Text = "End Method";
            // 
            // sgendmethod
            // 
            this.sgendmethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sgendmethod.FormattingEnabled = true;
            this.sgendmethod.Items.AddRange(new object[] {
            "Length",
            "First Integer",
            "Char",
            "First Space"});
            this.sgendmethod.Location = new System.Drawing.Point(456, 48);
            this.sgendmethod.Name = "sgendmethod";
            this.sgendmethod.Size = new System.Drawing.Size(121, 21);
            this.sgendmethod.TabIndex = 10;
            // 
            // button22
            // 
            this.button22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button22.Location = new System.Drawing.Point(791, 55);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(93, 23);
            this.button22.TabIndex = 5;
            this.button22.Text = "Validate";
            this.button22.UseVisualStyleBackColor = true;
            this.button22.Click += new System.EventHandler(this.button22_Click);
            // 
            // sgfilevalue
            // 
            this.sgfilevalue.Location = new System.Drawing.Point(465, 40);
            this.sgfilevalue.Multiline = true;
            this.sgfilevalue.Name = "sgfilevalue";
            this.sgfilevalue.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.sgfilevalue.Size = new System.Drawing.Size(320, 53);
            this.sgfilevalue.TabIndex = 4;
            // 
            // sgfilepath
            // 
            this.sgfilepath.Location = new System.Drawing.Point(99, 55);
            this.sgfilepath.Name = "sgfilepath";
            this.sgfilepath.ReadOnly = true;
            this.sgfilepath.Size = new System.Drawing.Size(203, 20);
            this.sgfilepath.TabIndex = 2;
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Location = new System.Drawing.Point(406, 55);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(53, 13);
            this.label134.TabIndex = 55;
            this.label134.Text = "File Value";
            // 
            // button23
            // 
            this.button23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button23.Location = new System.Drawing.Point(307, 53);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(93, 23);
            this.button23.TabIndex = 3;
            this.button23.Text = "Browse File";
            this.button23.UseVisualStyleBackColor = true;
            this.button23.Click += new System.EventHandler(this.button23_Click);
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.Location = new System.Drawing.Point(6, 55);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(87, 13);
            this.label135.TabIndex = 54;
            this.label135.Text = "Open Sample file";
            // 
            // sgenable
            // 
            this.sgenable.AutoSize = true;
            this.sgenable.Location = new System.Drawing.Point(99, 32);
            this.sgenable.Name = "sgenable";
            this.sgenable.Size = new System.Drawing.Size(59, 17);
            this.sgenable.TabIndex = 0;
            this.sgenable.Text = "Enable";
            this.sgenable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.sgenable.UseVisualStyleBackColor = true;
            // 
            // button20
            // 
            this.button20.Location = new System.Drawing.Point(332, 235);
            this.button20.Margin = new System.Windows.Forms.Padding(2);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(28, 19);
            this.button20.TabIndex = 8;
            this.button20.Text = "X";
            this.button20.UseVisualStyleBackColor = true;
            this.button20.Click += new System.EventHandler(this.button20_Click);
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Location = new System.Drawing.Point(11, 237);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(41, 13);
            this.label133.TabIndex = 48;
            this.label133.Text = "Search";
            // 
            // button21
            // 
            this.button21.Location = new System.Drawing.Point(263, 235);
            this.button21.Margin = new System.Windows.Forms.Padding(2);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(65, 19);
            this.button21.TabIndex = 7;
            this.button21.Text = "Search";
            this.button21.UseVisualStyleBackColor = true;
            this.button21.Click += new System.EventHandler(this.button21_Click);
            // 
            // sgsearch
            // 
            this.sgsearch.Location = new System.Drawing.Point(67, 234);
            this.sgsearch.Margin = new System.Windows.Forms.Padding(2);
            this.sgsearch.Name = "sgsearch";
            this.sgsearch.Size = new System.Drawing.Size(192, 20);
            this.sgsearch.TabIndex = 6;
            // 
            // dataGridView4
            // 
            this.dataGridView4.AllowUserToAddRows = false;
            this.dataGridView4.AllowUserToDeleteRows = false;
            this.dataGridView4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView4.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView4.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkBxSelect4});
            this.dataGridView4.Location = new System.Drawing.Point(5, 258);
            this.dataGridView4.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridView4.Name = "dataGridView4";
            this.dataGridView4.RowTemplate.Height = 24;
            this.dataGridView4.Size = new System.Drawing.Size(1203, 372);
            this.dataGridView4.TabIndex = 27;
            this.dataGridView4.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView4_CellValueChanged);
            this.dataGridView4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView4_KeyDown);
            // 
            // chkBxSelect4
            // 
            this.chkBxSelect4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.chkBxSelect4.FillWeight = 30F;
            this.chkBxSelect4.HeaderText = "";
            this.chkBxSelect4.Name = "chkBxSelect4";
            this.chkBxSelect4.Width = 30;
            // 
            // toolStrip4
            // 
            this.toolStrip4.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton13,
            this.toolStripButton14,
            this.toolStripButton15,
            this.toolStripButton16});
            this.toolStrip4.Location = new System.Drawing.Point(3, 3);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.Size = new System.Drawing.Size(1207, 25);
            this.toolStrip4.TabIndex = 18;
            this.toolStrip4.Text = "toolStrip4";
            // 
            // toolStripButton13
            // 
            this.toolStripButton13.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton13.Name = "toolStripButton13";
            this.toolStripButton13.Size = new System.Drawing.Size(35, 22);
            this.toolStripButton13.Text = "New";
            this.toolStripButton13.Click += new System.EventHandler(this.toolStripButton13_Click);
            // 
            // toolStripButton14
            // 
            this.toolStripButton14.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton14.Name = "toolStripButton14";
            this.toolStripButton14.Size = new System.Drawing.Size(35, 22);
            this.toolStripButton14.Text = "Save";
            this.toolStripButton14.Click += new System.EventHandler(this.toolStripButton14_Click);
            // 
            // toolStripButton15
            // 
            this.toolStripButton15.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton15.Name = "toolStripButton15";
            this.toolStripButton15.Size = new System.Drawing.Size(31, 22);
            this.toolStripButton15.Text = "Edit";
            this.toolStripButton15.Click += new System.EventHandler(this.toolStripButton15_Click);
            // 
            // toolStripButton16
            // 
            this.toolStripButton16.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton16.Name = "toolStripButton16";
            this.toolStripButton16.Size = new System.Drawing.Size(44, 22);
            this.toolStripButton16.Text = "Delete";
            this.toolStripButton16.Click += new System.EventHandler(this.toolStripButton16_Click);
            // 
            // tabPage15
            // 
            this.tabPage15.AutoScroll = true;
            this.tabPage15.Controls.Add(this.createdwaittimetxt);
            this.tabPage15.Controls.Add(this.label202);
            this.tabPage15.Controls.Add(this.label201);
        }

        #endregion
    }
}
