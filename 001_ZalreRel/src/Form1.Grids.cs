/*
 * Supports the six record grids of the settings window and a few keyboard filters. FillGrid binds
 * a grid to a whole table and shades inactive rows, and each loadData wrapper calls it for one
 * table and resets that grid's counters. Each grid has a 15×15 select-all box kept over its first
 * header cell. Clicking the box writes its state into every row's first cell. A tick in a row is
 * committed at once and recounted, so the header box stays in step. Per-grid fields hold the box,
 * the row total, the checked count and a flag that turns off recounting while a select-all is
 * writing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using JaldaRo;

namespace ZalreRel
{
    public partial class Form1 : Form
    {
        // Add/edit mode of each editor tab: context Whatsapp Template, context1 Logic, context2
        // Grammer, context4 Split Grammer, context5 WhatsApp Cloud, context6 Email.
        private string context = "";
        private string context1 = "";
        private string context2 = "";
        private string context4 = "";
        private string context5 = "";
        private string context6 = "";
        private string fileFilter = "";

        // Shown while Form1_Load reads the database; Form1_Load closes it.
        private Form waitForm;

        // The select-all check box in each grid's first header cell, with the grid's row count
        // and checked-row count: no suffix dataGridView1, 1 dataGridView2, 3 dataGridView3,
        // 4 dataGridView4, 5 dataGridView5, 6 dataGridView166.
        private CheckBox HeaderCheckBox, HeaderCheckBox1, HeaderCheckBox3, HeaderCheckBox4, HeaderCheckBox5, HeaderCheckBox6;
        /// <summary>
        /// TotalCheckBoxes* is the row count FillGrid returned at the last load, not a live count.
        /// Rows added afterwards are not included until the grid is loaded again.
        /// </summary>
        private int TotalCheckBoxes, TotalCheckBoxes1, TotalCheckBoxes3, TotalCheckBoxes4, TotalCheckBoxes5, TotalCheckBoxes6;
        /// <summary>
        /// TotalCheckedCheckBoxes* is recomputed from the cells by RowCheckBoxClick, set in one
        /// step by HeaderCheckBoxClick, and reset to 0 by every loadData.
        /// </summary>
        private int TotalCheckedCheckBoxes, TotalCheckedCheckBoxes1, TotalCheckedCheckBoxes3, TotalCheckedCheckBoxes4, TotalCheckedCheckBoxes5, TotalCheckedCheckBoxes6;
        /// <summary>
        /// IsHeaderCheckBoxClicked* is true only while HeaderCheckBoxClick writes the row cells.
        /// The CellValueChanged raised by each of those writes is then ignored instead of
        /// recounting every row part way through the loop.
        /// </summary>
        private bool IsHeaderCheckBoxClicked, IsHeaderCheckBoxClicked1, IsHeaderCheckBoxClicked3, IsHeaderCheckBoxClicked4, IsHeaderCheckBoxClicked5, IsHeaderCheckBoxClicked6;

        /// <summary>
        /// The wait window is built and shown before InitializeComponent, so it is on screen while
        /// the designer controls are created and through Form1_Load's database work. It is a plain
        /// ownerless Form, 300 by 80 pixels, centred on the screen, with a tool-window border.
        /// </summary>
        public Form1()
        {
            waitForm = new Form();
            waitForm.Text = "Please wait...";
            waitForm.Size = new Size(300, 80);
            waitForm.StartPosition = FormStartPosition.CenterScreen;
            waitForm.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            waitForm.Show();
            InitializeComponent();
            // The grids' code finds the key column as "ID" while the tables name it "id"; Mono
            // looks grid columns up by exact name, so the column is named as the code reads it.
            foreach (DataGridView grid in new DataGridView[] { dataGridView1, dataGridView2, dataGridView3, dataGridView4, dataGridView5, dataGridView166 })
            {
                // Renames only a column whose Name is exactly "id"; "Id" or "ID " are left alone.
                // ColumnAdded also fires for the columns a grid generates when FillGrid sets its
                // DataSource, so bound columns are renamed as they arrive.
                grid.ColumnAdded += (s, e) => { if (e.Column.Name == "id") e.Column.Name = "ID"; };
            }
        }

        /// <summary>
        /// Disposes the wait window whether or not Form1_Load already closed it. The empty catch
        /// keeps any failure there from interrupting the close.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                waitForm.Dispose();
            }
            catch
            {
            }
        }

        private void label16_Click(object sender, EventArgs e)
        {
        }

        #region Win32
        /// <summary>
        /// Bound to the FindWindow entry point with the class-name argument typed as IntPtr, so
        /// passing IntPtr.Zero matches any window class and only the caption is compared. It
        /// returns IntPtr.Zero when no top-level window has that exact caption.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "FindWindow", SetLastError = true)]
        static extern IntPtr FindWindowByCaption(IntPtr ZeroOnly, string lpWindowName);

        /// <summary>
        /// ShowWindow's return value tells whether the window was visible before the call; it is
        /// not a success flag.
        /// </summary>
        [DllImport("user32.dll")]
        static extern bool ShowWindow(IntPtr hWnd, ShowWindowCommands nCmdShow);

        [DllImport("user32.dll")]
        static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// These values are the Win32 show-command numbers, passed straight to ShowWindow, so they
        /// have to keep matching the API and cannot be renumbered.
        /// </summary>
        enum ShowWindowCommands
        {
            Hide = 0,
            Normal = 1,
            Minimize = 6,
            Restore = 9
        }
        #endregion

        #region grids
        /// <summary>
        /// Fills a grid with every row of its table and shades the rows whose IsActive holds the
        /// inactive word. Returns the row count.
        /// </summary>
        private int FillGrid(DataGridView grid, CheckBox header, string table, string inactive)
        {
            // The table name is concatenated into the query, and every caller shown passes a fixed
            // table name. Setting DataSource rebuilds the rows, so the new rows start without the
            // earlier shading or ticks.
            grid.DataSource = SqliteDatabaseOperation.Select("select * from " + table);
            // A null header box is allowed, for a grid loaded before its box exists.
            if (header != null)
            {
                // Setting Checked in code raises neither MouseClick nor KeyUp, the only events
                // wired to the header box, so this unticks the box without clearing any row.
                header.Checked = false;
            }
            // One try covers the whole loop. A grid without an IsActive column throws on the first
            // row, so no row is shaded, but the count below is still returned.
            try
            {
                for (int i = 0; i < grid.Rows.Count; i++)
                {
                    // FormattedValue is the text on screen, lowercased and then compared exactly.
                    // With the word "false", a row showing "False" is shaded, while " false" or
                    // "0" is not. The template table passes "deactive" instead.
                    if (grid.Rows[i].Cells[grid.Columns["IsActive"].Index].FormattedValue.ToString().ToLower() == inactive)
                    {
                        grid.Rows[i].DefaultCellStyle.BackColor = Color.SandyBrown;
                    }
                }
            }
            catch
            {
            }
            // When the grid allows adding rows, Rows.Count includes the blank new-row line, so the
            // returned total counts that line too.
            return grid.Rows.Count;
        }

        private void loadData()
        {
            // loadData through loadData5 pair a table with a grid and suffix. WhatsappTempletTbl
            // goes to dataGridView1 (no suffix), LogicTbl to dataGridView2 (1), RegexTbl to
            // dataGridView3 (3), SplitGrammerTbl to dataGridView4 (4), WhatsAppLiveTbl to
            // dataGridView5 (5) and EmailTbl to dataGridView166 (6).
            TotalCheckBoxes = FillGrid(dataGridView1, HeaderCheckBox, "WhatsappTempletTbl", "deactive");
            // The fresh rows carry no ticks, so the checked count restarts at 0 alongside the new
            // total.
            TotalCheckedCheckBoxes = 0;
        }

        private void loadData1()
        {
            TotalCheckBoxes1 = FillGrid(dataGridView2, HeaderCheckBox1, "LogicTbl", "false");
            TotalCheckedCheckBoxes1 = 0;
        }

        private void loadData2()
        {
            TotalCheckBoxes3 = FillGrid(dataGridView3, HeaderCheckBox3, "RegexTbl", "false");
            TotalCheckedCheckBoxes3 = 0;
        }

        private void loadData3()
        {
            TotalCheckBoxes4 = FillGrid(dataGridView4, HeaderCheckBox4, "SplitGrammerTbl", "false");
            TotalCheckedCheckBoxes4 = 0;
        }

        private void loadData4()
        {
            TotalCheckBoxes5 = FillGrid(dataGridView5, HeaderCheckBox5, "WhatsAppLiveTbl", "false");
            TotalCheckedCheckBoxes5 = 0;
        }

        private void loadData5()
        {
            TotalCheckBoxes6 = FillGrid(dataGridView166, HeaderCheckBox6, "EmailTbl", "false");
            TotalCheckedCheckBoxes6 = 0;
        }

        /// <summary>
        /// Lists the logic names of LogicTbl in the WhatsApp tab's logic box and, after its "all"
        /// entry, in the template tab's logic box.
        /// </summary>
        private void wgLogicAdd()
        {
            try
            {
                // whatsapplogic is emptied completely. wtlogic keeps its first item, the "all"
                // entry Form1_Load adds, and loses the rest, so calling this again does not
                // duplicate names.
                whatsapplogic.Items.Clear();
                while (wtlogic.Items.Count > 1)
                {
                    // Removing at index 1 shifts the next item down each pass. The loop ends when
                    // only item 0 is left, and does not run at all on a list of 0 or 1 items.
                    wtlogic.Items.RemoveAt(1);
                }
                DataTable dt = SqliteDatabaseOperation.Select("Select * from LogicTbl order by ID asc");
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Names are trimmed before they are added, so a stored " Main " appears as
                    // "Main". A failure part way leaves both lists holding the names added so far.
                    whatsapplogic.Items.Add(dt.Rows[i]["Name"].ToString().Trim());
                    wtlogic.Items.Add(dt.Rows[i]["Name"].ToString().Trim());
                }
            }
            catch
            {
            }
        }

        private CheckBox NewHeaderCheckBox(DataGridView grid)
        {
            CheckBox box = new CheckBox();
            box.Size = new Size(15, 15);
            // The box is a child control of the grid, so it hides with the grid. Its position is
            // set only when the header cell is painted.
            grid.Controls.Add(box);
            return box;
        }

        /// <summary>
        /// Each wrapper stores the new box in the field its handlers read. dataGridView166's box
        /// goes in the field with suffix 6.
        /// </summary>
        private void AddHeaderCheckBox() { HeaderCheckBox = NewHeaderCheckBox(dataGridView1); }
        private void AddHeaderCheckBox1() { HeaderCheckBox1 = NewHeaderCheckBox(dataGridView2); }
        private void AddHeaderCheckBox3() { HeaderCheckBox3 = NewHeaderCheckBox(dataGridView3); }
        private void AddHeaderCheckBox4() { HeaderCheckBox4 = NewHeaderCheckBox(dataGridView4); }
        private void AddHeaderCheckBox5() { HeaderCheckBox5 = NewHeaderCheckBox(dataGridView5); }
        private void AddHeaderCheckBox166() { HeaderCheckBox6 = NewHeaderCheckBox(dataGridView166); }

        /// <summary>
        /// Sets every row's check box to the header box's state.
        /// </summary>
        private void HeaderCheckBoxClick(DataGridView grid, CheckBox header, ref bool clicked, int total, ref int checkedCount)
        {
            // The flag goes up first because every Value write below raises CellValueChanged,
            // which would otherwise recount all rows once for each row written.
            clicked = true;
            // Any open edit is committed first, so a cell being edited cannot write its old value
            // back over the one set below.
            grid.EndEdit();
            for (int i = 0; i < grid.Rows.Count; i++)
            {
                // Column 0 is treated as the row check column. With 5 rows and the box ticked, all
                // 5 cells become true.
                grid.Rows[i].Cells[0].Value = header.Checked;
            }
            // RefreshEdit reloads the current cell's editor from its new value, so the focused
            // cell shows the change too.
            grid.RefreshEdit();
            // Uses the total from the last load instead of counting. With 5 loaded rows a tick
            // sets the count to 5, and an untick sets it to 0.
            checkedCount = header.Checked ? total : 0;
            clicked = false;
        }

        /// <summary>
        /// After a row's check box changes, counts the checked rows and ticks the header box only
        /// when all rows are checked.
        /// </summary>
        private void RowCheckBoxClick(DataGridView grid, DataGridViewCellEventArgs e, CheckBox header, bool clicked, int total, ref int checkedCount)
        {
            // Skips changes made during a select-all, the header row (-1), any column but the
            // first, and grids whose header box was never created.
            if (clicked || header == null || e.ColumnIndex != 0 || e.RowIndex < 0)
            {
                return;
            }
            checkedCount = 0;
            for (int i = 0; i < grid.Rows.Count; i++)
            {
                // A null cell counts as unticked; a bool true or a "True" string counts as ticked.
                if (Convert.ToBoolean(grid.Rows[i].Cells[0].Value ?? false))
                {
                    checkedCount++;
                }
            }
            // With a total of 4, four ticked rows tick the header and three untick it. A grid
            // loaded with 0 rows never ticks it. Setting Checked here raises no MouseClick, so it
            // cannot start a select-all.
            header.Checked = total > 0 && checkedCount == total;
        }

        /// <summary>
        /// Commits a check box click at once, so CellValueChanged runs without leaving the cell.
        /// </summary>
        private void CommitCheck(DataGridView grid)
        {
            // Acts only while a check-box cell holds an uncommitted change. Text cells keep the
            // usual commit when the cell is left.
            if (grid.IsCurrentCellDirty && grid.CurrentCell is DataGridViewCheckBoxCell)
            {
                grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Keeps the header box centred in the first column's header cell.
        /// </summary>
        private void PlaceHeaderCheckBox(DataGridView grid, CheckBox header, DataGridViewCellPaintingEventArgs e)
        {
            // Runs on each paint of the first column's header cell (row -1). The header box may
            // still be null before Form1_Load creates it.
            if (e.RowIndex == -1 && e.ColumnIndex == 0 && header != null)
            {
                Rectangle r = grid.GetCellDisplayRectangle(0, -1, true);
                // Example: a header cell at (0, 0) sized 40×22 with the 15×15 box gives (0 + 12 +
                // 1, 0 + 3 + 1) = (13, 4), using integer division. With the column scrolled out of
                // view the rectangle is empty and the box lands at (-6, -6), off the grid.
                header.Location = new Point(r.X + (r.Width - header.Width) / 2 + 1, r.Y + (r.Height - header.Height) / 2 + 1);
            }
        }

        /// <summary>
        /// Each wrapper binds one grid to its own box, flag, total and count. The fields go by ref
        /// so the shared helper updates the right set.
        /// </summary>
        private void HeaderCheckBox_MouseClick(object sender, MouseEventArgs e) { HeaderCheckBoxClick(dataGridView1, HeaderCheckBox, ref IsHeaderCheckBoxClicked, TotalCheckBoxes, ref TotalCheckedCheckBoxes); }
        private void HeaderCheckBox_MouseClick1(object sender, MouseEventArgs e) { HeaderCheckBoxClick(dataGridView2, HeaderCheckBox1, ref IsHeaderCheckBoxClicked1, TotalCheckBoxes1, ref TotalCheckedCheckBoxes1); }
        private void HeaderCheckBox_MouseClick3(object sender, MouseEventArgs e) { HeaderCheckBoxClick(dataGridView3, HeaderCheckBox3, ref IsHeaderCheckBoxClicked3, TotalCheckBoxes3, ref TotalCheckedCheckBoxes3); }
        private void HeaderCheckBox_MouseClick4(object sender, MouseEventArgs e) { HeaderCheckBoxClick(dataGridView4, HeaderCheckBox4, ref IsHeaderCheckBoxClicked4, TotalCheckBoxes4, ref TotalCheckedCheckBoxes4); }
        private void HeaderCheckBox_MouseClick5(object sender, MouseEventArgs e) { HeaderCheckBoxClick(dataGridView5, HeaderCheckBox5, ref IsHeaderCheckBoxClicked5, TotalCheckBoxes5, ref TotalCheckedCheckBoxes5); }
        private void HeaderCheckBox_MouseClick166(object sender, MouseEventArgs e) { HeaderCheckBoxClick(dataGridView166, HeaderCheckBox6, ref IsHeaderCheckBoxClicked6, TotalCheckBoxes6, ref TotalCheckedCheckBoxes6); }

        /// <summary>
        /// Space on the focused header box reruns the select-all. The helper never reads the null
        /// event args.
        /// </summary>
        private void HeaderCheckBox_KeyUp(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Space) HeaderCheckBox_MouseClick(sender, null); }
        private void HeaderCheckBox_KeyUp1(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Space) HeaderCheckBox_MouseClick1(sender, null); }
        private void HeaderCheckBox_KeyUp3(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Space) HeaderCheckBox_MouseClick3(sender, null); }
        private void HeaderCheckBox_KeyUp4(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Space) HeaderCheckBox_MouseClick4(sender, null); }
        private void HeaderCheckBox_KeyUp5(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Space) HeaderCheckBox_MouseClick5(sender, null); }
        private void HeaderCheckBox_KeyUp166(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Space) HeaderCheckBox_MouseClick166(sender, null); }

        /// <summary>
        /// The dataGridView6 to dataGridView10 handlers act on dataGridView1 to dataGridView5. The
        /// flag is passed by value because the helper only reads it.
        /// </summary>
        private void dataGridView6_CellValueChanged(object sender, DataGridViewCellEventArgs e) { RowCheckBoxClick(dataGridView1, e, HeaderCheckBox, IsHeaderCheckBoxClicked, TotalCheckBoxes, ref TotalCheckedCheckBoxes); }
        private void dataGridView7_CellValueChanged(object sender, DataGridViewCellEventArgs e) { RowCheckBoxClick(dataGridView2, e, HeaderCheckBox1, IsHeaderCheckBoxClicked1, TotalCheckBoxes1, ref TotalCheckedCheckBoxes1); }
        private void dataGridView8_CellValueChanged(object sender, DataGridViewCellEventArgs e) { RowCheckBoxClick(dataGridView3, e, HeaderCheckBox3, IsHeaderCheckBoxClicked3, TotalCheckBoxes3, ref TotalCheckedCheckBoxes3); }
        private void dataGridView9_CellValueChanged(object sender, DataGridViewCellEventArgs e) { RowCheckBoxClick(dataGridView4, e, HeaderCheckBox4, IsHeaderCheckBoxClicked4, TotalCheckBoxes4, ref TotalCheckedCheckBoxes4); }
        private void dataGridView10_CellValueChanged(object sender, DataGridViewCellEventArgs e) { RowCheckBoxClick(dataGridView5, e, HeaderCheckBox5, IsHeaderCheckBoxClicked5, TotalCheckBoxes5, ref TotalCheckedCheckBoxes5); }
        private void dataGridView166_CellValueChanged1(object sender, DataGridViewCellEventArgs e) { RowCheckBoxClick(dataGridView166, e, HeaderCheckBox6, IsHeaderCheckBoxClicked6, TotalCheckBoxes6, ref TotalCheckedCheckBoxes6); }

        /// <summary>
        /// Committing when the dirty state changes makes CellValueChanged fire on the click itself,
        /// and that is what keeps the header box current.
        /// </summary>
        private void dataGridView6_CurrentCellDirtyStateChanged(object sender, EventArgs e) { CommitCheck(dataGridView1); }
        private void dataGridView7_CurrentCellDirtyStateChanged(object sender, EventArgs e) { CommitCheck(dataGridView2); }
        private void dataGridView8_CurrentCellDirtyStateChanged(object sender, EventArgs e) { CommitCheck(dataGridView3); }
        private void dataGridView9_CurrentCellDirtyStateChanged(object sender, EventArgs e) { CommitCheck(dataGridView4); }
        private void dataGridView10_CurrentCellDirtyStateChanged(object sender, EventArgs e) { CommitCheck(dataGridView5); }
        private void dataGridView166_CurrentCellDirtyStateChanged(object sender, EventArgs e) { CommitCheck(dataGridView166); }

        private void dataGridView6_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) { PlaceHeaderCheckBox(dataGridView1, HeaderCheckBox, e); }
        private void dataGridView7_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) { PlaceHeaderCheckBox(dataGridView2, HeaderCheckBox1, e); }
        private void dataGridView8_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) { PlaceHeaderCheckBox(dataGridView3, HeaderCheckBox3, e); }
        private void dataGridView9_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) { PlaceHeaderCheckBox(dataGridView4, HeaderCheckBox4, e); }
        private void dataGridView10_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) { PlaceHeaderCheckBox(dataGridView5, HeaderCheckBox5, e); }
        private void dataGridView166_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) { PlaceHeaderCheckBox(dataGridView166, HeaderCheckBox6, e); }

        /// <summary>
        /// Tab leaves the grid for the control after the named field instead of moving to the
        /// next cell, as on the other tabs' grids.
        /// </summary>
        private void dataGridView5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                this.dataGridView5.GetNextControl(this.wctempid, true).Focus();
                e.Handled = true;
            }
        }

        private void dataGridView166_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                // dataGridView166 does the same, with emailtempid as the point the tab search
                // starts from.
                this.dataGridView166.GetNextControl(this.emailtempid, true).Focus();
                e.Handled = true;
            }
        }
        #endregion

        /// <summary>
        /// Lets only digits and control keys (backspace, copy, paste) into the number boxes.
        /// </summary>
        private void qrwtxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // char.IsControl lets through backspace and the Ctrl key codes for copy, cut and
            // paste. Every other non-digit is dropped, including '-', '.' and space, so typing
            // "12a" key by key leaves "12".
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void cloudtimeouttxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The cloud timeout box uses the same digits-only filter.
            qrwtxt_KeyPress(sender, e);
        }
    }
}
