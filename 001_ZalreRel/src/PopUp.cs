/*
 * Fills a multiline text box with a reference list of placeholder names, chosen by the mode string
 * passed to the constructor. The constructor stores that string, and the form's Load handler,
 * wired up in InitializeComponent, reads it. "email" gives names wrapped in # signs, "tag" gives
 * names wrapped in angle brackets, and "qr" gives the tag list with three extra entries near the
 * top. Each list is a fixed block of built-in names followed by the Name column of the rows in
 * RegexTbl and then SplitGrammerTbl, read through SqliteDatabaseOperation.Select. Any other mode
 * string is shown in the box as it is, and database exceptions are swallowed, leaving whatever
 * list had been built so far.
 */
using JaldaRo;
using System;
using System.Data;
using System.Windows.Forms;

namespace ZalreRel
{
    public partial class PopUp : Form
    {       
        /// <summary>
        /// Created, docked to fill the form, made multiline with both scroll bars and sized in
        /// InitializeComponent; Load is the only code here that writes its Text, and it does so
        /// once per form instance.
        /// </summary>
        private TextBox textBox1;
        /// <summary>
        /// The initializer is overwritten by the only constructor, so Load always sees the caller's
        /// value rather than this default.
        /// </summary>
        private string sss = "";
        /// <summary>
        /// The argument is matched against "email", "tag" and "qr" ignoring case and surrounding
        /// spaces; anything else becomes the box's text. It must not be null, because Load calls
        /// ToString on it without a check and would throw.
        /// </summary>
        public PopUp(string ss)
        {
            // InitializeComponent has to run first because it creates textBox1 and attaches
            // PopUp_Load. Load is raised when the form is first shown, not during construction, so
            // sss is always assigned on the next line before Load reads it.
            this.InitializeComponent();
            this.sss = ss;
        }

        /// <summary>
        /// Runs once before the form first appears. Each mode branch builds one newline-separated
        /// string in the local ss and assigns it to textBox1.Text at the end. The database reads
        /// sit between the fixed list and that assignment, so a query that throws cannot keep the
        /// built-in list from showing.
        /// </summary>
        private void PopUp_Load(object sender, EventArgs e)
        {
            // Normalizing with Trim and ToLower means " Email", "EMAIL" and "email " all select
            // this branch; the same normalization is recomputed for each else-if test below.
            if (this.sss.ToString().Trim().ToLower() == "email")
            {
                // The list is built by string concatenation, and each entry after the first is
                // prefixed with Environment.NewLine. The text therefore has no leading or trailing
                // blank line, and N entries produce N-1 separators.
                string ss = "";
                // The first entry is assigned rather than appended, which is what keeps the first
                // line from starting with a line break.
                ss = "#url#";
                // Calling Trim and ToLower on a literal only changes entries that contain capitals
                // or spaces, so "#pdftext#" passes through unchanged. This entry appears only in
                // the email list, not in the tag or qr lists.
                ss = ss + Environment.NewLine + "#pdftext#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#address#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#baddress#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#caddress#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#cess#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#cgst#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#date1#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#date#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#dcess#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#dcgst#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#ddate1#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#ddate#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#ddiscount#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#dhsn#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#digst#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#dinvoice#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#discount#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#dmob1#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#dmob2#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#dmob3#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#dmob4#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#dmob5#".ToString().Trim().ToLower();
                // "#dmob#" follows "#dmob5#": in each numbered group the numbered variants come
                // before the bare name, e.g. mob1 to mob5 then mob, and value1 to value4 then
                // value.
                ss = ss + Environment.NewLine + "#dmob#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#dsgst#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#dtotal#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#dtotaltax#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#dvalue1#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#dvalue2#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#dvalue3#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#dvalue4#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#dvalue#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#email1#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#email2#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#email3#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#email#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#hsn#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#igst#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#invoice#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#mob1#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#mob2#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#mob3#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#mob4#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#mob5#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#mob#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#sgst#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#total#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#totaltax#".ToString().Trim().ToLower();
                // "#url#" is listed a second time here, in its alphabetical place after
                // "#totaltax#", in addition to the first line, so it shows up twice in the box.
                ss = ss + Environment.NewLine + "#url#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#value1#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#value2#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#value3#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#value4#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#value#".ToString().Trim().ToLower();
                // From here on the entries are short letter runs that are not alphabetical
                // relative to the block above; their order in the box is exactly the order of
                // these lines.
                ss = ss + Environment.NewLine + "#d#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#dd#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#ddd#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#dddd#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#f#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#ff#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#fff#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#ffff#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#fffff#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#ffffff#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#fffffff#".ToString().Trim().ToLower();
                // ToLower matters for the capitalized entries. "#CF#" is shown as "#cf#", and
                // "#CFF#" through "#CFFFFFFF#" also appear in lower case, so the box never shows
                // the capitals written here.
                ss = ss + Environment.NewLine + "#CF#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#CFF#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#CFFF#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#CFFFF#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#CFFFFF#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#CFFFFFF#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#CFFFFFFF#".ToString().Trim().ToLower();
                // The order here is g, then CG (shown as "#cg#"), then gg, so the lowercased
                // capital entries are interleaved with the plain ones rather than grouped.
                ss = ss + Environment.NewLine + "#g#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#CG#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#gg#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#h#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#hh#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#CH#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#CHH#".ToString().Trim().ToLower();
                // "#CK#" is shown as "#ck#"; unlike g, h or m, it has no plain single-letter
                // neighbour in the list.
                ss = ss + Environment.NewLine + "#CK#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#m#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#mm#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#CM#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#CMM#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#CMMM#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#CMMMM#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#s#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#ss#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#t#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#tt#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#y#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#yy#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#yyy#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#yyyy#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#yyyyy#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#z#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#zz#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#zzz#".ToString().Trim().ToLower();
                // The five c-prefixed date and time entries close the fixed list, and the
                // table-derived names are appended after "#csdate#".
                ss = ss + Environment.NewLine + "#cdate#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#cltime#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#cstime#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#cldate#".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "#csdate#".ToString().Trim().ToLower();
                // The RegexTbl read has its own try. A failure there leaves the fixed list intact
                // and still lets the SplitGrammerTbl read below run.
                try
                {
                    // The freshly constructed DataTable is discarded as soon as Select returns;
                    // the null test that follows is what guards against Select giving back no
                    // table.
                    DataTable table = new DataTable();
                    table = SqliteDatabaseOperation.Select("Select * from RegexTbl");
                    if (table != null)
                    {
                        // Zero rows skips the loop, so an empty table adds nothing and leaves ss
                        // exactly as the fixed list built it.
                        if (table.Rows.Count > 0)
                        {
                            // k runs from 0 to Rows.Count - 1, so with 3 rows the names are
                            // appended in row order 0, 1, 2. The query sends no ORDER BY, so that
                            // order is whatever Select returns.
                            for (int k = 0; k < table.Rows.Count; k++)
                            {
                                // A row whose Name cannot be read is skipped and the loop moves on
                                // to the next row. Rows appended before it stay in ss. If the
                                // result has no Name column at all, every row is skipped this way.
                                try
                                {
                                    // Names that are blank after trimming are skipped, so no empty
                                    // lines are added. A database null in Name converts to an
                                    // empty string through ToString and is skipped the same way.
                                    if (table.Rows[k]["Name"].ToString().Trim().ToLower() != "")
                                    {
                                        // In email mode the stored angle brackets become # signs
                                        // to match the built-in markers. A Name of " <Invoice No>
                                        // " is trimmed and lowercased, then shown as "#invoice
                                        // no#". Every < and > in the name is replaced, not only
                                        // the outer pair, and a name stored without brackets is
                                        // shown bare.
                                        ss = ss + Environment.NewLine + table.Rows[k]["Name"].ToString().Trim().ToLower().Replace("<","#").Replace(">","#");
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }
                catch
                {
                }
                // SplitGrammerTbl is read only after RegexTbl, so its names always follow the
                // RegexTbl names in the box; the same skip rules apply.
                try
                {
                    DataTable table = new DataTable();
                    table = SqliteDatabaseOperation.Select("Select * from SplitGrammerTbl");
                    if (table != null)
                    {
                        if (table.Rows.Count > 0)
                        {
                            for (int k = 0; k < table.Rows.Count; k++)
                            {
                                try
                                {
                                    if (table.Rows[k]["Name"].ToString().Trim().ToLower() != "")
                                    {
                                        // This uses the same conversion as the RegexTbl rows, so
                                        // "<Total>" shows as "#total#". A name that matches a
                                        // built-in entry is added again, since nothing here checks
                                        // for duplicates.
                                        ss = ss + Environment.NewLine + table.Rows[k]["Name"].ToString().Trim().ToLower().Replace("<", "#").Replace(">", "#");
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }
                catch
                {
                }
                // The whole list is assigned in a single step; calling ToString on a string
                // returns the same string.
                textBox1.Text = ss.ToString();
            }
            else if (this.sss.ToString().Trim().ToLower() == "tag")
            {
                // Tag mode builds a list that mirrors the email one, using angle brackets instead
                // of # signs. Stored table names are kept as written, apart from trimming and
                // lowercasing.
                string ss = "";
                // Seeded like the email branch, but this list goes straight from "<url>" to
                // "<address>", with no pdftext line between them.
                ss = "<url>";
                ss = ss + Environment.NewLine + "<address>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<baddress>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<caddress>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<cess>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<cgst>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<date1>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<date>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<dcess>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<dcgst>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<ddate1>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<ddate>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<ddiscount>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<dhsn>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<digst>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<dinvoice>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<discount>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<dmob1>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<dmob2>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<dmob3>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<dmob4>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<dmob5>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<dmob>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<dsgst>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<dtotal>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<dtotaltax>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<dvalue1>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<dvalue2>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<dvalue3>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<dvalue4>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<dvalue>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<email1>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<email2>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<email3>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<email>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<hsn>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<igst>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<invoice>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<mob1>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<mob2>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<mob3>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<mob4>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<mob5>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<mob>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<sgst>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<total>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<totaltax>".ToString().Trim().ToLower();
                // This is the second "<url>" entry, so the tag list also shows it twice.
                ss = ss + Environment.NewLine + "<url>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<value1>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<value2>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<value3>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<value4>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<value>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<d>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<dd>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<ddd>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<dddd>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<f>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<ff>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<fff>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<ffff>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<fffff>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<ffffff>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<fffffff>".ToString().Trim().ToLower();
                // "<CF>" is displayed as "<cf>", and the capitalized tag entries from here to
                // "<CMMMM>" also come out lowercase.
                ss = ss + Environment.NewLine + "<CF>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<CFF>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<CFFF>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<CFFFF>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<CFFFFF>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<CFFFFFF>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<CFFFFFFF>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<g>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<CG>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<gg>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<h>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<hh>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<CH>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<CHH>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<CK>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<m>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<mm>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<CM>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<CMM>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<CMMM>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<CMMMM>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<s>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<ss>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<t>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<tt>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<y>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<yy>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<yyy>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<yyyy>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<yyyyy>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<z>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<zz>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<zzz>".ToString().Trim().ToLower();
                // The same five c-prefixed entries end the fixed tag list.
                ss = ss + Environment.NewLine + "<cdate>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<cltime>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<cstime>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<cldate>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<csdate>".ToString().Trim().ToLower();
                // Tag mode reads the same two tables in the same order, each in its own try, but
                // without the bracket conversion.
                try
                {
                    DataTable table = new DataTable();
                    // A null result and an exception from Select both leave ss holding only the
                    // fixed list at this point.
                    table = SqliteDatabaseOperation.Select("Select * from RegexTbl");
                    if (table != null)
                    {
                        if (table.Rows.Count > 0)
                        {
                            for (int k = 0; k < table.Rows.Count; k++)
                            {
                                try
                                {
                                    if (table.Rows[k]["Name"].ToString().Trim().ToLower() != "")
                                    {
                                        // Names are appended as stored, apart from trimming and
                                        // lowercasing. A Name of "<Invoice No>" shows as "<invoice
                                        // no>" here, where the email branch shows "#invoice no#",
                                        // and a name stored without brackets appears without them.
                                        ss = ss + Environment.NewLine + table.Rows[k]["Name"].ToString().Trim().ToLower();
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }
                catch
                {
                }
                try
                {
                    DataTable table = new DataTable();
                    // This runs even if the RegexTbl read above failed, because the catch for that
                    // block ends before this try begins.
                    table = SqliteDatabaseOperation.Select("Select * from SplitGrammerTbl");
                    if (table != null)
                    {
                        if (table.Rows.Count > 0)
                        {
                            for (int k = 0; k < table.Rows.Count; k++)
                            {
                                try
                                {
                                    if (table.Rows[k]["Name"].ToString().Trim().ToLower() != "")
                                    {
                                        // Rows are handled the same way as the RegexTbl rows
                                        // above: blank names are skipped, and non-blank ones end
                                        // up after all RegexTbl names.
                                        ss = ss + Environment.NewLine + table.Rows[k]["Name"].ToString().Trim().ToLower();
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }
                catch
                {
                }
                // Assigning Text replaces whatever the box held. The designer leaves it empty, so
                // the box shows just this list.
                textBox1.Text = ss.ToString();
            }
            else if (this.sss.ToString().Trim().ToLower() == "qr")
            {
                // QR mode builds the tag list and inserts three entries right after the first
                // "<url>", so "<image>", "<orderid>" and "<bmp>" become the list's second to
                // fourth lines.
                string ss = "";
                ss = "<url>";
                // These three literals are appended without Trim and ToLower. They are already
                // lowercase with no spaces, so the output is the same. A capitalized entry added
                // here would keep its capitals, unlike the entries below.
                ss = ss + Environment.NewLine + "<image>";
                ss = ss + Environment.NewLine + "<orderid>";
                ss = ss + Environment.NewLine + "<bmp>";
                ss = ss + Environment.NewLine + "<address>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<baddress>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<caddress>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<cess>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<cgst>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<date1>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<date>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<dcess>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<dcgst>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<ddate1>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<ddate>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<ddiscount>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<dhsn>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<digst>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<dinvoice>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<discount>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<dmob1>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<dmob2>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<dmob3>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<dmob4>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<dmob5>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<dmob>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<dsgst>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<dtotal>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<dtotaltax>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<dvalue1>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<dvalue2>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<dvalue3>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<dvalue4>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<dvalue>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<email1>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<email2>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<email3>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<email>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<hsn>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<igst>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<invoice>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<mob1>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<mob2>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<mob3>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<mob4>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<mob5>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<mob>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<sgst>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<total>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<totaltax>".ToString().Trim().ToLower();
                // "<url>" is repeated here too, so in qr mode it appears twice.
                ss = ss + Environment.NewLine + "<url>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<value1>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<value2>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<value3>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<value4>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<value>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<d>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<dd>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<ddd>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<dddd>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<f>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<ff>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<fff>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<ffff>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<fffff>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<ffffff>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<fffffff>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<CF>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<CFF>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<CFFF>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<CFFFF>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<CFFFFF>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<CFFFFFF>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<CFFFFFFF>".ToString().Trim().ToLower();
                // With the lowercasing, "<CG>" becomes "<cg>" and sits between "<g>" and "<gg>".
                ss = ss + Environment.NewLine + "<g>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<CG>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<gg>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<h>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<hh>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<CH>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<CHH>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<CK>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<m>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<mm>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<CM>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<CMM>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<CMMM>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<CMMMM>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<s>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<ss>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<t>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<tt>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<y>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<yy>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<yyy>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<yyyy>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<yyyyy>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<z>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<zz>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<zzz>".ToString().Trim().ToLower();
                // From "<address>" to the end of the fixed block, the qr list matches the tag list
                // entry for entry.
                ss = ss + Environment.NewLine + "<cdate>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<cltime>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<cstime>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<cldate>".ToString().Trim().ToLower();
                ss = ss + Environment.NewLine + "<csdate>".ToString().Trim().ToLower();
                // Both database reads work as in tag mode: RegexTbl first, then SplitGrammerTbl.
                // Each has its own catch, so one failing does not hide the other's names.
                try
                {
                    DataTable table = new DataTable();
                    table = SqliteDatabaseOperation.Select("Select * from RegexTbl");
                    if (table != null)
                    {
                        // Together with the null check above, this lets only a non-null table with
                        // rows reach the loop.
                        if (table.Rows.Count > 0)
                        {
                            for (int k = 0; k < table.Rows.Count; k++)
                            {
                                try
                                {
                                    if (table.Rows[k]["Name"].ToString().Trim().ToLower() != "")
                                    {
                                        // Stored names are trimmed and lowercased but keep their
                                        // brackets, so " <Order Ref> " is listed as "<order ref>".
                                        ss = ss + Environment.NewLine + table.Rows[k]["Name"].ToString().Trim().ToLower();
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }
                catch
                {
                }
                try
                {
                    DataTable table = new DataTable();
                    table = SqliteDatabaseOperation.Select("Select * from SplitGrammerTbl");
                    if (table != null)
                    {
                        if (table.Rows.Count > 0)
                        {
                            for (int k = 0; k < table.Rows.Count; k++)
                            {
                                try
                                {
                                    if (table.Rows[k]["Name"].ToString().Trim().ToLower() != "")
                                    {
                                        // SplitGrammerTbl names come last in the qr list. A name
                                        // already present in RegexTbl or the fixed block is listed
                                        // again.
                                        ss = ss + Environment.NewLine + table.Rows[k]["Name"].ToString().Trim().ToLower();
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }
                catch
                {
                }
                // Written once, after both reads, so the user never sees a partly built list.
                textBox1.Text = ss.ToString();
            }
            else
            {
                // This is the fallback for any other mode. The constructor argument is shown
                // verbatim, without the Trim and ToLower used for the mode tests, so a caller
                // passing "Hello World " sees exactly that text, trailing space included.
                textBox1.Text = this.sss.ToString();
            }
        }   
    }
}
