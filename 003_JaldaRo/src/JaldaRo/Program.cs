/*
 * Creates the local SQLite schema and loads the rows of settingtbl into static fields of the
 * class. ReadParam creates the database, the settings table, further tables and an index, each in
 * its own try so a failure there does not stop the load. It then matches each row's Key against a
 * fixed chain of names and copies the trimmed Value into the field of that name, parsing boolean
 * and integer settings with fallbacks. If no rows come back, it shows a notification, calls
 * InsertParam, reads again and matches once more. Because the fields are static, every later call
 * overwrites them process-wide.
 */
using System;
using PdfiumViewer;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using Newtonsoft.Json;
using System.Net.Mail;
using System.Threading;
using Newtonsoft.Json.Linq;
using System.Web;
using System.Drawing.Text;
using System.Linq;
using ZXing;
using System.Runtime.CompilerServices;

namespace JaldaRo
{
    public partial class Program
    {
        /// <summary>
        /// NoInlining stops the JIT from merging ReadParam into a caller. It therefore always runs
        /// as its own method call and keeps its own frame in stack traces and in any code that
        /// inspects the calling method.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static void ReadParam()
        {
            // Each schema step has its own empty catch, so a throw at one step is swallowed and
            // the later steps are still attempted. The order is the database, the settings table,
            // the group of further tables, then the index.
            try
            {
                // The database comes first because every later step works inside it. If this call
                // throws, the calls after it still run and succeed or fail on their own.
                SqliteDatabaseOperation.createDatabase();
            }
            catch
            {

            }
            try
            {
                // settingtbl is the only table the load below reads. If it is absent when Select
                // runs, a thrown exception ends ReadParam in the outermost catch with no setting
                // changed. A null result instead sends control to the insert path.
                SqliteDatabaseOperation.CreateSettingTblTable();
            }
            catch
            {
            }
            // The tables the jobs read: grammar rules, WhatsApp Cloud profiles with their template
            // tables, and the third-party WhatsApp samples and numbers.
            try
            {
                // The four calls in this try run in sequence and share one catch, so the first one
                // that throws skips those after it. For example, a throw here means none of the
                // other three tables is attempted on this call.
                SqliteDatabaseOperation.CreateImageConvertSettingTable();
                // Reached only if the call above returned normally. A throw here leaves the two
                // calls below unattempted.
                SqliteDatabaseOperation.CreateWhatsAppLiveSettingsTable();
                // Runs only when both earlier calls in this group succeeded.
                SqliteDatabaseOperation.CreateFlowByWaSampleTable();
                // Last in the group, so a throw from any of the three calls above skips it. The
                // setting load below reads only settingtbl, so a table skipped here does not
                // change which fields get set.
                SqliteDatabaseOperation.CreateGrammerTable();
            }
            catch
            {
            }
            try
            {
                // Runs after every table creation attempt, so the tables it may index have had
                // their chance to exist. Its failure is swallowed and the load still goes ahead.
                SqliteDatabaseOperation.CreateIndex();
            }
            catch
            {

            }

            // This outer try covers the whole load. Any exception not caught deeper, such as one
            // from Select or InsertParam, ends ReadParam silently. Fields assigned before the
            // throw keep their new values, and the rest keep their old ones.
            try
            {
                // isrow decides the path. When true, the rows already stored are read. When false,
                // InsertParam stores rows first and the table is read afterwards.
                Boolean isrow = false;
                DataTable configdatatable = new DataTable();
                // All columns of all rows are fetched, but the matching below uses only Key and
                // Value. No ORDER BY is given, so rows are handled in the order the query returns
                // them, which decides the winner when two rows carry the same key.
                configdatatable = SqliteDatabaseOperation.Select("select * from settingtbl");
                // This inner try turns every failure shape into false. A null table, an empty
                // table and an exception while reading Rows all take the insert path.
                try
                {
                    // A null result is not treated as an error here. It takes the same insert path
                    // as an empty table.
                    if (configdatatable != null)
                    {
                        // Example: a settingtbl with 150 rows gives true and goes straight to
                        // parsing. One with 0 rows gives false, so an empty table is refilled
                        // through InsertParam during this same call.
                        if (configdatatable.Rows.Count > 0)
                        {
                            // With true, the existing rows are parsed once and InsertParam is not
                            // called.
                            isrow = true;
                        }
                        else
                        {
                            isrow = false;
                        }
                    }
                    else
                    {
                        // Reached only when Select returned null. InsertParam then runs even
                        // though no row count was ever seen.
                        isrow = false;
                    }
                }
                catch
                {
                    // An exception while counting is treated as no rows, so InsertParam runs and
                    // the table is read a second time.
                    isrow = false;
                }
                // When rows exist nothing is inserted. A setting with no row in the table keeps
                // the value its field held before this call, and no newly inserted value is used.
                if (isrow == true)
                {
                    // The table holds one row per setting, with the key in Key and the value in
                    // Value.
                    for (int i = 0; i < configdatatable.Rows.Count; i++)
                    {
                        // Each row gets its own try. A row that throws, for example because the
                        // Key or Value column is missing, is skipped and the loop moves on.
                        // Settings already read from earlier rows stay set. If the column is
                        // missing from the whole table, every row fails and no setting changes.
                        try
                        {
                            // Only the stored key is lower-cased and trimmed, so "PdfToImageFormat
                            // " with a trailing space still matches. The literal side's ToString,
                            // ToLower and Trim leave it unchanged because it is already lowercase
                            // with no spaces. A NULL Key reads as an empty string through
                            // DBNull.ToString and matches no key. Keys not listed in this chain
                            // are skipped without notice.
                            if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "pdftoimageformat".ToString().ToLower().Trim())
                            {
                                // Values are trimmed, so leading or trailing spaces, tabs and line
                                // breaks in Value are dropped while inner spacing is kept. A NULL
                                // Value becomes an empty string, not null, through DBNull.ToString.
                                pdftoimageformat = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "pdffilepath".ToString().ToLower().Trim())
                            {
                                // Stored as given after trimming, with no check that the path
                                // exists or is well formed. A Value of "  C:\data\  " becomes
                                // "C:\data\" and keeps its trailing backslash.
                                pdffilepath = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "textfilepathtxt".ToString().ToLower().Trim())
                            {
                                // Matched only by the exact key textfilepathtxt after lowercasing.
                                // A stored key such as textfilepath, without the txt ending,
                                // matches no branch and leaves this field unchanged.
                                textfilepathtxt = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "pdftoimagepath".ToString().ToLower().Trim())
                            {
                                // Keys are compared as whole strings, not as prefixes.
                                // pdftoimagepath and the pdftoimageformat key above never catch
                                // each other's rows even though they start alike.
                                pdftoimagepath = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "margeimagepath".ToString().ToLower().Trim())
                            {
                                // The key must be stored with this exact spelling, margeimagepath.
                                // Any other spelling matches no branch, and the row is skipped
                                // without notice.
                                margeimagepath = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "logfilepath".ToString().ToLower().Trim())
                            {
                                // An empty Value leaves this as an empty string rather than keeping
                                // its earlier value.
                                logfilepath = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "printlog".ToString().ToLower().Trim())
                            {
                                // Kept as text, and the Value keeps its own case. A stored "TRUE"
                                // stays "TRUE" here, because only the Key side is lowercased
                                // before comparison.
                                printlog = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "mobileparameter".ToString().ToLower().Trim())
                            {
                                // Inner spacing is kept. A Value of " a b " becomes "a b", with
                                // the single inner space intact and only the outer spaces removed.
                                mobileparameter = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "endindexmobparameter".ToString().ToLower().Trim())
                            {
                                // Even a numeric-looking Value stays a string here. "012" keeps
                                // its leading zero because no number parsing happens in this
                                // branch.
                                endindexmobparameter = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "splitindex".ToString().ToLower().Trim())
                            {
                                // No range or format check is applied. "-1", "abc" and an empty
                                // string are all accepted and stored as they are after trimming.
                                splitindex = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "whatsappapi".ToString().ToLower().Trim())
                            {
                                // A long Value, such as an address with a query string, is kept
                                // whole. Trim only removes whitespace at the two ends, never
                                // characters inside.
                                whatsappapi = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "sendmsgmethod".ToString().ToLower().Trim())
                            {
                                // If settingtbl holds two rows that both match this key, for
                                // example "SendMsgMethod" and "sendmsgmethod ", both assign in
                                // turn and the row handled last wins.
                                sendmsgmethod = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "openmobdialog".ToString().ToLower().Trim())
                            {
                                // A Value made only of spaces becomes an empty string after
                                // trimming. That empty string overwrites any earlier value of this
                                // field.
                                openmobdialog = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "enablewhatsapp".ToString().ToLower().Trim())
                            {
                                // Unlike the boolean settings further down, this one is not
                                // parsed. "yes", "1" and "True" are all stored as the text given,
                                // and there is no fallback.
                                enablewhatsapp = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "showmsgboxtype".ToString().ToLower().Trim())
                            {
                                // The chain is an else-if sequence whose literals are all
                                // distinct, so at most one branch runs per row. Reaching this
                                // branch means every literal above compared unequal.
                                showmsgboxtype = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "opentimeformsgbox".ToString().ToLower().Trim())
                            {
                                // Stored as text even when it holds a number. "5" and "5.0" are
                                // both kept unchanged, and no culture-dependent parsing takes
                                // place here.
                                opentimeformsgbox = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "closeproccessaftersecond".ToString().ToLower().Trim())
                            {
                                // The key is matched with its double c exactly as written. A row
                                // keyed closeprocessaftersecond, with one c, matches nothing.
                                closeproccessaftersecond = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "uploadfile".ToString().ToLower().Trim())
                            {
                                // A NULL Value and an empty Value both leave this as an empty
                                // string, so the two cases cannot be told apart after loading.
                                uploadfile = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "uploadfileurl".ToString().ToLower().Trim())
                            {
                                // Outer whitespace, including a trailing line break pasted in with
                                // the address, is removed. Characters inside the Value are left
                                // untouched.
                                uploadfileurl = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "uploadfileurlmethod".ToString().ToLower().Trim())
                            {
                                // The text keeps its case, so "post" and "POST" are stored
                                // differently. Lowercasing applies to the Key only.
                                uploadfileurlmethod = configdatatable.Rows[i]["Value"].ToString().Trim();

                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "uploadfileurltimeout".ToString().ToLower().Trim())
                            {
                                // Held as a string. "30", "30s" and "" all load without error,
                                // because no conversion to a number happens here.
                                uploadfileurltimeout = configdatatable.Rows[i]["Value"].ToString().Trim();

                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "closeafterprocessstart".ToString().ToLower().Trim())
                            {
                                // The stored text is copied as is. A row whose Value is NULL sets
                                // this to an empty string, not to null, so a null check on this
                                // field never fires after a load that found the row.
                                closeafterprocessstart = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "qrpath".ToString().ToLower().Trim())
                            {
                                // Trim also removes non-breaking spaces and tabs at the ends,
                                // because String.Trim drops every character that Char.IsWhiteSpace
                                // reports.
                                qrpath = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "bmppath".ToString().ToLower().Trim())
                            {
                                // Only the trimmed text is kept. Whether the path points to a file
                                // or a folder is not examined in this method.
                                bmppath = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "commandtype".ToString().ToLower().Trim())
                            {
                                // Position in the chain matters only for how many comparisons run
                                // before this one. Each row reaching here has already been
                                // compared against every key listed above.
                                commandtype = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "qrwidth".ToString().ToLower().Trim())
                            {
                                // Size values stay text. " 300 " becomes "300", and "300px" is
                                // kept as "300px" with no error.
                                qrwidth = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "qrheigth".ToString().ToLower().Trim())
                            {
                                // The key is spelled qrheigth and must be stored that way. A row
                                // keyed qrheight is ignored, and this field keeps its earlier
                                // value.
                                qrheigth = configdatatable.Rows[i]["Value"].ToString().Trim();

                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "bmpwidth".ToString().ToLower().Trim())
                            {
                                // Stored unparsed, like the other size settings. "0" and "-10"
                                // load as those strings without any range test.
                                bmpwidth = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "bmpheigth".ToString().ToLower().Trim())
                            {
                                // Keyed bmpheigth with the same spelling as qrheigth above. A row
                                // spelled bmpheight matches no branch.
                                bmpheigth = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "deviceexepath".ToString().ToLower().Trim())
                            {
                                // The path is neither checked for existence nor quoted. A Value
                                // with spaces inside, such as a folder name containing a space,
                                // keeps those spaces.
                                deviceexepath = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "commandtext".ToString().ToLower().Trim())
                            {
                                // Inner line breaks survive trimming. A multi-line Value keeps its
                                // middle lines and loses only leading and trailing blank space.
                                commandtext = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "findgrammer".ToString().ToLower().Trim())
                            {
                                // Copied as text with case intact. Any meaning the stored words
                                // carry is not checked here.
                                findgrammer = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "whatsappmsg".ToString().ToLower().Trim())
                            {
                                // A message Value keeps its inner formatting, including blank
                                // lines between paragraphs. Only whitespace before the first and
                                // after the last visible character is dropped.
                                whatsappmsg = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "sendenter".ToString().ToLower().Trim())
                            {
                                // A flag-like Value is not converted. "True", "true" and "1" each
                                // load as the exact text stored.
                                sendenter = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "displayqrtype".ToString().ToLower().Trim())
                            {
                                // Trimmed text only. An unrecognised value loads without
                                // complaint, because this branch has no list of allowed values.
                                displayqrtype = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "qrmargin".ToString().ToLower().Trim())
                            {
                                // Margins are text here. "10" and "10.5" both load unchanged, with
                                // no decimal separator handling.
                                qrmargin = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "bmpmargin".ToString().ToLower().Trim())
                            {
                                // Same handling as qrmargin. An empty or NULL Value sets an empty
                                // string.
                                bmpmargin = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "countrycode".ToString().ToLower().Trim())
                            {
                                // A leading plus sign or leading zeros are preserved because the
                                // Value is kept as text. For example, " +12 " becomes "+12".
                                countrycode = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "enabledisplayqr".ToString().ToLower().Trim())
                            {
                                // Not parsed to bool. A Value of "false" is the five-letter string
                                // "false", not a boolean.
                                enabledisplayqr = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "enablechainprinter".ToString().ToLower().Trim())
                            {
                                // Stored as text. Two rows with this key in different case, such
                                // as "EnableChainPrinter" and "enablechainprinter", both match,
                                // and the last one read wins.
                                enablechainprinter = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "defaultchainprinter".ToString().ToLower().Trim())
                            {
                                // A name with inner spaces is kept intact, and only outer spaces
                                // go. " Office Printer 2 " becomes "Office Printer 2".
                                defaultchainprinter = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "dialogchainprinter".ToString().ToLower().Trim())
                            {
                                // Kept as the trimmed text, with its case unchanged.
                                dialogchainprinter = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "papersize".ToString().ToLower().Trim())
                            {
                                // Any text is accepted. A size name or a pair of numbers is stored
                                // exactly as typed after trimming.
                                papersize = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "devicecommanddone".ToString().ToLower().Trim())
                            {
                                // Messages like this one keep all inner punctuation and spacing.
                                // Only whitespace at the ends is removed.
                                devicecommanddone = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "devicecommandsend".ToString().ToLower().Trim())
                            {
                                // If the table has no row for this key, the field is not touched,
                                // and the value it held before ReadParam ran stays in place.
                                devicecommandsend = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "chainprintingdone".ToString().ToLower().Trim())
                            {
                                // Stored verbatim after trimming. An empty Value clears any text
                                // loaded earlier.
                                chainprintingdone = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "chainprintingstart".ToString().ToLower().Trim())
                            {
                                // Trimmed text with case intact. No escaping or formatting is
                                // applied to the stored message.
                                chainprintingstart = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "uploadfileresponse".ToString().ToLower().Trim())
                            {
                                // Stored as text. A Value holding structured text, such as a JSON
                                // fragment, is copied as is and not parsed here.
                                uploadfileresponse = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "uploadfiledone".ToString().ToLower().Trim())
                            {
                                // The full trimmed Value is copied. Its length is not limited in
                                // this method.
                                uploadfiledone = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "uploadfilestart".ToString().ToLower().Trim())
                            {
                                // Copied as text. A Value with a trailing newline loses only that
                                // newline.
                                uploadfilestart = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "margeimagecreationdone".ToString().ToLower().Trim())
                            {
                                // Matched by the spelling margeimagecreationdone. A differently
                                // spelled key is skipped silently.
                                margeimagecreationdone = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "margeimagecreationstart".ToString().ToLower().Trim())
                            {
                                // Same spelling rule as the key above, here with the word start.
                                margeimagecreationstart = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "imagecreationdone".ToString().ToLower().Trim())
                            {
                                // Trimmed text. Characters beyond plain ASCII are kept, because
                                // Trim removes only whitespace.
                                imagecreationdone = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "imagecreationstart".ToString().ToLower().Trim())
                            {
                                // Stored unchanged apart from outer whitespace.
                                imagecreationstart = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "whatsappsenddone".ToString().ToLower().Trim())
                            {
                                // Text as stored. Two keys in this chain share the whatsappsend
                                // start, but whole-string equality keeps their rows apart.
                                whatsappsenddone = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "whatsappsendenter".ToString().ToLower().Trim())
                            {
                                // Compared as the whole string whatsappsendenter. A row keyed
                                // whatsappsend alone matches neither this branch nor its
                                // neighbours.
                                whatsappsendenter = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "whatsappsendstart".ToString().ToLower().Trim())
                            {
                                // Copied as trimmed text. A NULL Value sets an empty string.
                                whatsappsendstart = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "whatsappgrammermob".ToString().ToLower().Trim())
                            {
                                // Stored as text. Any pattern syntax in the Value is kept
                                // character for character.
                                whatsappgrammermob = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "whatsappgrammermatch".ToString().ToLower().Trim())
                            {
                                // Text copied unchanged apart from outer whitespace. Backslashes
                                // and quotes inside stay as they are.
                                whatsappgrammermatch = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "whatsappprocessstart".ToString().ToLower().Trim())
                            {
                                // Trimmed text. A later duplicate row replaces whatever an earlier
                                // row set here.
                                whatsappprocessstart = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "pdfcreationdone".ToString().ToLower().Trim())
                            {
                                // Copied as the trimmed Value.
                                pdfcreationdone = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "warncolortxt".ToString().ToLower().Trim())
                            {
                                // Colour values are stored as given, so "#FF0000" and "Red" both
                                // load as those strings. No colour parsing happens here.
                                warncolortxt = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "infocolortxt".ToString().ToLower().Trim())
                            {
                                // Same handling as the other colour keys. An unrecognised colour
                                // text loads without error.
                                infocolortxt = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "failcolortxt".ToString().ToLower().Trim())
                            {
                                // The text keeps its case, so "red" and "Red" load as different
                                // strings.
                                failcolortxt = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "successcolortxt".ToString().ToLower().Trim())
                            {
                                // Trimmed text only. An empty Value leaves this colour setting as
                                // an empty string.
                                successcolortxt = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "underline".ToString().ToLower().Trim())
                            {
                                // Stored as text, not as a bool. "True" and "1" load as those
                                // exact strings.
                                underline = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "italic".ToString().ToLower().Trim())
                            {
                                // Like underline, the Value is kept as text.
                                italic = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "bold".ToString().ToLower().Trim())
                            {
                                // Kept as text. A NULL Value gives an empty string.
                                bold = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "fontsizetxt".ToString().ToLower().Trim())
                            {
                                // A size such as "10.5" is kept as text. The decimal separator is
                                // not interpreted under any culture in this method.
                                fontsizetxt = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "fontnametxt".ToString().ToLower().Trim())
                            {
                                // Font names with inner spaces keep them. " Courier New " becomes
                                // "Courier New".
                                fontnametxt = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "notificationinterval".ToString().ToLower().Trim())
                            {
                                // A numeric-looking Value stays a string. "5" and "05" are stored
                                // differently.
                                notificationinterval = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "notisendtype".ToString().ToLower().Trim())
                            {
                                // Copied as trimmed text with case intact.
                                notisendtype = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "allprocessdone".ToString().ToLower().Trim())
                            {
                                // Stored unchanged apart from outer whitespace.
                                allprocessdone = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "sendwhatsapplinkchk".ToString().ToLower().Trim())
                            {
                                // Kept as text even though the key ends in chk. "True" and "False"
                                // are strings here, unlike the Convert.ToBoolean branches further
                                // down.
                                sendwhatsapplinkchk = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "sendwhatsapprulnotxt".ToString().ToLower().Trim())
                            {
                                // The key is matched exactly as sendwhatsapprulnotxt. Any other
                                // spelling is ignored.
                                sendwhatsapprulnotxt = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "enableemailchk".ToString().ToLower().Trim())
                            {
                                // Stored as text and not parsed. Compare the boolean branches
                                // below, which convert and fall back to true.
                                enableemailchk = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "emailprocessstart".ToString().ToLower().Trim())
                            {
                                // Trimmed text.
                                emailprocessstart = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "emailprocessdone".ToString().ToLower().Trim())
                            {
                                // Trimmed text. A missing row leaves the earlier value in place.
                                emailprocessdone = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "advancgrammerchk".ToString().ToLower().Trim())
                            {
                                // The key is spelled advancgrammerchk. A row keyed with any other
                                // spelling matches nothing.
                                advancgrammerchk = configdatatable.Rows[i]["Value"].ToString().Trim();

                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "whwatsappthirdparty".ToString().ToLower().Trim())
                            {
                                // The key begins whw, exactly as written. A row spelled
                                // whatsappthirdparty does not match.
                                whwatsappthirdparty = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "whatsapplogic".ToString().ToLower().Trim())
                            {
                                // Copied as trimmed text with case intact.
                                whatsapplogic = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "thirdpartywhatsappstart".ToString().ToLower().Trim())
                            {
                                // Stored as text. It shares the thirdpartywhatsapp start with the
                                // next key, but whole-string equality keeps them apart.
                                thirdpartywhatsappstart = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "thirdpartywhatsappdone".ToString().ToLower().Trim())
                            {
                                // Trimmed text.
                                thirdpartywhatsappdone = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "mobilelistmultiple".ToString().ToLower().Trim())
                            {
                                // A list held in one Value, for example separated by commas, is
                                // stored as one string. Splitting, if any, does not happen here.
                                mobilelistmultiple = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "confirmdialogmultiplesend".ToString().ToLower().Trim())
                            {
                                // Stored as text rather than parsed.
                                confirmdialogmultiplesend = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "multiplesendmob".ToString().ToLower().Trim())
                            {
                                // Like mobilelistmultiple, the whole Value is kept as one string.
                                multiplesendmob = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "pastetime".ToString().ToLower().Trim())
                            {
                                // A numeric-looking Value is kept as text. "500" and "500 ms" both
                                // load without a check.
                                pastetime = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "gsenable".ToString().ToLower().Trim())
                            {
                                // Stored as text. "1" and "True" are not normalised to each other.
                                gsenable = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "sgenable".ToString().ToLower().Trim())
                            {
                                // Same handling as gsenable. The Value text is copied after
                                // trimming.
                                sgenable = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "showpdftext".ToString().ToLower().Trim())
                            {
                                // Trimmed text with case intact.
                                showpdftext = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "showmoblist".ToString().ToLower().Trim())
                            {
                                // Copied as trimmed text.
                                showmoblist = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "generatepdf2text".ToString().ToLower().Trim())
                            {
                                // The key contains the digit 2 and must match generatepdf2text
                                // exactly.
                                generatepdf2text = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "gsocr".ToString().ToLower().Trim())
                            {
                                // Trimmed text.
                                gsocr = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "sgocr".ToString().ToLower().Trim())
                            {
                                // Trimmed text. A duplicate row read later overrides this one.
                                sgocr = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "wcenable".ToString().ToLower().Trim())
                            {
                                // Kept as text, not converted to bool.
                                wcenable = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "savewhatsappcloudlog".ToString().ToLower().Trim())
                            {
                                // Stored as text. An empty Value sets an empty string rather than
                                // keeping an earlier one.
                                savewhatsappcloudlog = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "showwhatsappcloud".ToString().ToLower().Trim())
                            {
                                // Trimmed text.
                                showwhatsappcloud = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "dpitxt".ToString().ToLower().Trim())
                            {
                                // A number such as "300" stays a string, so "300" and "300.0" load
                                // differently. No parsing or range check is applied.
                                dpitxt = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "confirmsendemail".ToString().ToLower().Trim())
                            {
                                // Stored as text, not parsed.
                                confirmsendemail = configdatatable.Rows[i]["Value"].ToString().Trim();
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "confirmwhatsappsend".ToString().ToLower().Trim())
                            {
                                // Last of the plain text settings. The branches after it convert
                                // their Value and fall back when conversion fails.
                                confirmwhatsappsend = configdatatable.Rows[i]["Value"].ToString().Trim();

                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "checksetforegroundwindow".ToString().ToLower().Trim())
                            {
                                try
                                {
                                    // Convert.ToBoolean on a string matches true or false ignoring
                                    // case, so "TRUE", "false" and "False" parse, while "1", "yes"
                                    // and "on" throw. Because the Value read sits inside this
                                    // inner try, a missing Value column also lands in the catch
                                    // here instead of skipping the row.
                                    checksetforegroundwindow = Convert.ToBoolean(configdatatable.Rows[i]["Value"].ToString().Trim());
                                }
                                catch
                                {
                                    // Any text that does not parse gives true. A mistyped "flase"
                                    // therefore turns this setting on rather than off.
                                    checksetforegroundwindow = true;
                                }
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "checkisvisible".ToString().ToLower().Trim())
                            {
                                try
                                {
                                    // Example: "false" gives false, but "0" throws and the catch
                                    // gives true. A numeric 0 does not mean false here.
                                    checkisvisible = Convert.ToBoolean(configdatatable.Rows[i]["Value"].ToString().Trim());
                                }
                                catch
                                {
                                    // The fallback overwrites the field. A bad Value read after a
                                    // good one in the same or a later call replaces false with
                                    // true.
                                    checkisvisible = true;
                                }
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "checkisminimized".ToString().ToLower().Trim())
                            {
                                try
                                {
                                    // Only "True" or "False" parse. An empty Value throws and gives
                                    // true.
                                    checkisminimized = Convert.ToBoolean(configdatatable.Rows[i]["Value"].ToString().Trim());
                                }
                                catch
                                {
                                    // An empty Value, which is also what a NULL Value becomes,
                                    // throws and gives true.
                                    checkisminimized = true;
                                }
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "screstore".ToString().ToLower().Trim())
                            {
                                try
                                {
                                    // Parsing follows the same rule as the other boolean keys. "
                                    // False " was already trimmed and parses as false.
                                    screstore = Convert.ToBoolean(configdatatable.Rows[i]["Value"].ToString().Trim());
                                }
                                catch
                                {
                                    // The fallback is true. Leaving the Value blank enables this
                                    // setting.
                                    screstore = true;
                                }
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "scmaximize".ToString().ToLower().Trim())
                            {
                                try
                                {
                                    // "True" gives true and "false" gives false. "T" and "F" are
                                    // not accepted and go to the catch.
                                    scmaximize = Convert.ToBoolean(configdatatable.Rows[i]["Value"].ToString().Trim());
                                }
                                catch
                                {
                                    // A misspelled or blank Value becomes true.
                                    scmaximize = true;
                                }
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "scminimize".ToString().ToLower().Trim())
                            {
                                try
                                {
                                    // Boolean text only. "no" throws and becomes true.
                                    scminimize = Convert.ToBoolean(configdatatable.Rows[i]["Value"].ToString().Trim());
                                }
                                catch
                                {
                                    // The fallback is true, as for all these window-state keys.
                                    scminimize = true;
                                }
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "swrestore".ToString().ToLower().Trim())
                            {
                                try
                                {
                                    // Parsed with Convert.ToBoolean. A Value of "False" in any
                                    // letter case loads as false.
                                    swrestore = Convert.ToBoolean(configdatatable.Rows[i]["Value"].ToString().Trim());
                                }
                                catch
                                {
                                    // Any value that fails to parse sets true.
                                    swrestore = true;
                                }
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "swminimize".ToString().ToLower().Trim())
                            {
                                try
                                {
                                    // "true" gives true. A Value with inner text, such as "true!",
                                    // throws and ends in the catch, which also gives true.
                                    swminimize = Convert.ToBoolean(configdatatable.Rows[i]["Value"].ToString().Trim());
                                }
                                catch
                                {
                                    // The fallback is true. Only an explicit false text turns this
                                    // off.
                                    swminimize = true;
                                }
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "swmaximize".ToString().ToLower().Trim())
                            {
                                try
                                {
                                    // Boolean text only. "1" throws and becomes true.
                                    swmaximize = Convert.ToBoolean(configdatatable.Rows[i]["Value"].ToString().Trim());
                                }
                                catch
                                {
                                    // The fallback is true.
                                    swmaximize = true;
                                }
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "issendmessage".ToString().ToLower().Trim())
                            {
                                try
                                {
                                    // Parsed to bool. Only the words true and false, in any case,
                                    // are accepted.
                                    issendmessage = Convert.ToBoolean(configdatatable.Rows[i]["Value"].ToString().Trim());
                                }
                                catch
                                {
                                    // A blank Value gives true. So if settingtbl lists this key
                                    // with no value, the setting ends up on.
                                    issendmessage = true;
                                }
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "ispostmessage".ToString().ToLower().Trim())
                            {
                                try
                                {
                                    // Same conversion as issendmessage. "FALSE" loads as false.
                                    ispostmessage = Convert.ToBoolean(configdatatable.Rows[i]["Value"].ToString().Trim());
                                }
                                catch
                                {
                                    // The fallback is true.
                                    ispostmessage = true;
                                }
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "sendkeyenter".ToString().ToLower().Trim())
                            {
                                try
                                {
                                    // Boolean text only. "yes" and "1" become true through the
                                    // catch, not through parsing.
                                    sendkeyenter = Convert.ToBoolean(configdatatable.Rows[i]["Value"].ToString().Trim());
                                }
                                catch
                                {
                                    // The fallback is true.
                                    sendkeyenter = true;
                                }
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "senddownupenter".ToString().ToLower().Trim())
                            {
                                try
                                {
                                    // Parsed with Convert.ToBoolean. "False" gives false.
                                    senddownupenter = Convert.ToBoolean(configdatatable.Rows[i]["Value"].ToString().Trim());
                                }
                                catch
                                {
                                    // The fallback is true. This is the last boolean key before
                                    // the numeric ones.
                                    senddownupenter = true;
                                }
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadprocessstarttxt".ToString().ToLower().Trim())
                            {
                                try
                                {
                                    // Convert.ToInt32 accepts only an optional sign and digits.
                                    // "300" gives 300, while "300.0", "3e2" and "1,000" throw, so
                                    // the catch sets 500.
                                    threadprocessstarttxt = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                    // Values below 100 become 500. 0, 50, 99 and any negative
                                    // number such as -300 all end up as 500.
                                    if (threadprocessstarttxt >= 100)
                                    {
                                        // At 100 or more, the value is kept only when it is a
                                        // whole multiple of 100; the empty body is the keep case.
                                        // 700 stays 700 and 750 becomes 500.
                                        if (threadprocessstarttxt % 100 == 0)
                                        {

                                        }
                                        else
                                        {
                                            // A value off the 100 step is replaced outright, not
                                            // rounded to the nearest step. 1299 becomes 500, not
                                            // 1300.
                                            threadprocessstarttxt = 500;
                                        }
                                    }
                                    else
                                    {
                                        // 99 lands here and becomes 500, which is larger than the
                                        // value given.
                                        threadprocessstarttxt = 500;
                                    }
                                }
                                catch
                                {
                                    // Empty text, letters, or a number too large for int such as
                                    // "3000000000" throw in Convert.ToInt32 and give 500. A bad
                                    // Value therefore overwrites a good earlier value instead of
                                    // keeping it.
                                    threadprocessstarttxt = 500;
                                }
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadswminimizetxt".ToString().ToLower().Trim())
                            {
                                try
                                {
                                    // A leading plus sign parses. "+400" gives 400, which passes
                                    // both checks and is kept.
                                    threadswminimizetxt = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                    // 100 is the smallest value kept, since 100 % 100 is 0.
                                    // Example: 100 passes this test and the next one.
                                    if (threadswminimizetxt >= 100)
                                    {
                                        // 200, 300 and higher multiples of 100 pass here. 150 does
                                        // not and becomes 500.
                                        if (threadswminimizetxt % 100 == 0)
                                        {

                                        }
                                        else
                                        {
                                            // A value such as 1010 ends here as 500.
                                            threadswminimizetxt = 500;
                                        }
                                    }
                                    else
                                    {
                                        // Below 100, including 0, the value becomes 500.
                                        threadswminimizetxt = 500;
                                    }
                                }
                                catch
                                {
                                    // Non-numeric text, for example "fast", gives 500.
                                    threadswminimizetxt = 500;
                                }
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadswmaximizetxt".ToString().ToLower().Trim())
                            {
                                try
                                {
                                    // The Value was already trimmed, so " 600 " parses as 600 and
                                    // is kept.
                                    threadswmaximizetxt = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                    // There is no upper limit other than the int range. Example:
                                    // 20000 passes this test and the step test, so it is kept.
                                    if (threadswmaximizetxt >= 100)
                                    {
                                        // 20000 % 100 is 0, so it stays. 20050 % 100 is 50, so it
                                        // is replaced.
                                        if (threadswmaximizetxt % 100 == 0)
                                        {

                                        }
                                        else
                                        {
                                            // An off-step value such as 20050 becomes 500.
                                            threadswmaximizetxt = 500;
                                        }
                                    }
                                    else
                                    {
                                        // Values under 100 become 500.
                                        threadswmaximizetxt = 500;
                                    }
                                }
                                catch
                                {
                                    // Unparsable text gives 500.
                                    threadswmaximizetxt = 500;
                                }
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadswrestoretxt".ToString().ToLower().Trim())
                            {
                                try
                                {
                                    // The largest value kept is 2147483600, the greatest multiple
                                    // of 100 within int. "2147483647" parses but fails the step
                                    // test and becomes 500, while "2147483648" overflows and
                                    // becomes 500 through the catch.
                                    threadswrestoretxt = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                    // Negative values never pass this test. -100 becomes 500 even
                                    // though it is a multiple of 100.
                                    if (threadswrestoretxt >= 100)
                                    {
                                        // Only exact steps of 100 are kept. 400 stays 400.
                                        if (threadswrestoretxt % 100 == 0)
                                        {

                                        }
                                        else
                                        {
                                            // 410 becomes 500.
                                            threadswrestoretxt = 500;
                                        }
                                    }
                                    else
                                    {
                                        // 90 becomes 500.
                                        threadswrestoretxt = 500;
                                    }
                                }
                                catch
                                {
                                    // Overflow and format errors both end here with 500.
                                    threadswrestoretxt = 500;
                                }
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadscminimizetxt".ToString().ToLower().Trim())
                            {
                                try
                                {
                                    // Hex text such as "0x1F4" does not parse as an int and gives
                                    // 500 through the catch.
                                    threadscminimizetxt = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                    // The lower bound is inclusive. 100 stays and 99 does not.
                                    if (threadscminimizetxt >= 100)
                                    {
                                        // 900 passes and is kept. 905 fails and is replaced.
                                        if (threadscminimizetxt % 100 == 0)
                                        {

                                        }
                                        else
                                        {
                                            // An off-step value becomes 500.
                                            threadscminimizetxt = 500;
                                        }
                                    }
                                    else
                                    {
                                        // A value below 100 becomes 500.
                                        threadscminimizetxt = 500;
                                    }
                                }
                                catch
                                {
                                    // Any parse failure gives 500.
                                    threadscminimizetxt = 500;
                                }
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadscmaximizetxt".ToString().ToLower().Trim())
                            {
                                try
                                {
                                    // "0800" parses as 800, since leading zeros are allowed, and
                                    // 800 is kept.
                                    threadscmaximizetxt = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                    // 0 is below 100, so a stored "0" becomes 500 rather than
                                    // zero.
                                    if (threadscmaximizetxt >= 100)
                                    {
                                        // 800 % 100 is 0, so 800 stays.
                                        if (threadscmaximizetxt % 100 == 0)
                                        {

                                        }
                                        else
                                        {
                                            // 850 becomes 500.
                                            threadscmaximizetxt = 500;
                                        }
                                    }
                                    else
                                    {
                                        // Below 100, the result is 500.
                                        threadscmaximizetxt = 500;
                                    }
                                }
                                catch
                                {
                                    // Text that fails to parse gives 500.
                                    threadscmaximizetxt = 500;
                                }
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadscrestoretxt".ToString().ToLower().Trim())
                            {
                                try
                                {
                                    // "-500" parses to -500. It then fails the lower bound and
                                    // becomes 500, so the sign is not simply dropped.
                                    threadscrestoretxt = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                    // -500 is below 100 and takes the else branch.
                                    if (threadscrestoretxt >= 100)
                                    {
                                        // 1500 passes and is kept.
                                        if (threadscrestoretxt % 100 == 0)
                                        {

                                        }
                                        else
                                        {
                                            // 1550 becomes 500.
                                            threadscrestoretxt = 500;
                                        }
                                    }
                                    else
                                    {
                                        // -500 ends here and becomes 500.
                                        threadscrestoretxt = 500;
                                    }
                                }
                                catch
                                {
                                    // Unparsable text gives 500.
                                    threadscrestoretxt = 500;
                                }
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadcheckisminimizedtxt".ToString().ToLower().Trim())
                            {
                                try
                                {
                                    // "1,200" throws because group separators are not accepted,
                                    // and it becomes 500 through the catch.
                                    threadcheckisminimizedtxt = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                    // 1200 written without a separator passes here.
                                    if (threadcheckisminimizedtxt >= 100)
                                    {
                                        // 1200 % 100 is 0, so it is kept.
                                        if (threadcheckisminimizedtxt % 100 == 0)
                                        {

                                        }
                                        else
                                        {
                                            // A value such as 1201 becomes 500.
                                            threadcheckisminimizedtxt = 500;
                                        }
                                    }
                                    else
                                    {
                                        // A value below 100 becomes 500.
                                        threadcheckisminimizedtxt = 500;
                                    }
                                }
                                catch
                                {
                                    // The separator case above ends here with 500.
                                    threadcheckisminimizedtxt = 500;
                                }
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadcheckisvisibletxt".ToString().ToLower().Trim())
                            {
                                try
                                {
                                    // An empty Value throws FormatException in Convert.ToInt32 and
                                    // gives 500.
                                    threadcheckisvisibletxt = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                    // Example: 100 passes. 60 goes to the else branch.
                                    if (threadcheckisvisibletxt >= 100)
                                    {
                                        // 100 % 100 is 0, so 100 is kept.
                                        if (threadcheckisvisibletxt % 100 == 0)
                                        {

                                        }
                                        else
                                        {
                                            // An off-step value becomes 500.
                                            threadcheckisvisibletxt = 500;
                                        }
                                    }
                                    else
                                    {
                                        // 60 becomes 500.
                                        threadcheckisvisibletxt = 500;
                                    }
                                }
                                catch
                                {
                                    // The empty Value case ends here with 500.
                                    threadcheckisvisibletxt = 500;
                                }
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadchecksetforegroundwindowtxt".ToString().ToLower().Trim())
                            {
                                try
                                {
                                    // Same parse and step rule as the keys above. "2500" loads as
                                    // 2500.
                                    threadchecksetforegroundwindowtxt = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                    // 2500 is at least 100.
                                    if (threadchecksetforegroundwindowtxt >= 100)
                                    {
                                        // 2500 % 100 is 0, so it stays.
                                        if (threadchecksetforegroundwindowtxt % 100 == 0)
                                        {

                                        }
                                        else
                                        {
                                            // 2550 becomes 500.
                                            threadchecksetforegroundwindowtxt = 500;
                                        }
                                    }
                                    else
                                    {
                                        // Small values become 500.
                                        threadchecksetforegroundwindowtxt = 500;
                                    }
                                }
                                catch
                                {
                                    // Parse failures give 500.
                                    threadchecksetforegroundwindowtxt = 500;
                                }
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadbeforeimagecopytxt".ToString().ToLower().Trim())
                            {
                                try
                                {
                                    // "700" parses to 700 and is kept after both checks.
                                    threadbeforeimagecopytxt = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                    // 700 passes the lower bound.
                                    if (threadbeforeimagecopytxt >= 100)
                                    {
                                        // 700 is a whole step, so it stays unchanged.
                                        if (threadbeforeimagecopytxt % 100 == 0)
                                        {

                                        }
                                        else
                                        {
                                            // 701 becomes 500.
                                            threadbeforeimagecopytxt = 500;
                                        }
                                    }
                                    else
                                    {
                                        // 70 becomes 500.
                                        threadbeforeimagecopytxt = 500;
                                    }
                                }
                                catch
                                {
                                    // Letters or an empty Value give 500.
                                    threadbeforeimagecopytxt = 500;
                                }
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadafterimagecopytxt".ToString().ToLower().Trim())
                            {
                                try
                                {
                                    // A Value with an inner space such as "1 000" does not parse
                                    // and gives 500.
                                    threadafterimagecopytxt = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                    // Checked against the same lower bound of 100.
                                    if (threadafterimagecopytxt >= 100)
                                    {
                                        // A whole multiple of 100 is kept.
                                        if (threadafterimagecopytxt % 100 == 0)
                                        {

                                        }
                                        else
                                        {
                                            // Off-step values become 500.
                                            threadafterimagecopytxt = 500;
                                        }
                                    }
                                    else
                                    {
                                        // Values under 100 become 500.
                                        threadafterimagecopytxt = 500;
                                    }
                                }
                                catch
                                {
                                    // The inner-space example above ends here with 500.
                                    threadafterimagecopytxt = 500;
                                }
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadbeforeimagepastetxt".ToString().ToLower().Trim())
                            {
                                try
                                {
                                    // "5000" parses to 5000 and is kept.
                                    threadbeforeimagepastetxt = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                    // 5000 passes the lower bound.
                                    if (threadbeforeimagepastetxt >= 100)
                                    {
                                        // 5000 % 100 is 0, so it stays.
                                        if (threadbeforeimagepastetxt % 100 == 0)
                                        {

                                        }
                                        else
                                        {
                                            // 5005 becomes 500.
                                            threadbeforeimagepastetxt = 500;
                                        }
                                    }
                                    else
                                    {
                                        // 5 becomes 500.
                                        threadbeforeimagepastetxt = 500;
                                    }
                                }
                                catch
                                {
                                    // Unparsable text gives 500.
                                    threadbeforeimagepastetxt = 500;
                                }
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadafterimagepastetxt".ToString().ToLower().Trim())
                            {
                                try
                                {
                                    // A decimal such as "200.5" throws, because Convert.ToInt32 on
                                    // a string does not round, and it becomes 500.
                                    threadafterimagepastetxt = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                    // 200 passes and is kept.
                                    if (threadafterimagepastetxt >= 100)
                                    {
                                        // 200 is a whole step.
                                        if (threadafterimagepastetxt % 100 == 0)
                                        {

                                        }
                                        else
                                        {
                                            // 250 becomes 500.
                                            threadafterimagepastetxt = 500;
                                        }
                                    }
                                    else
                                    {
                                        // Below 100, the result is 500.
                                        threadafterimagepastetxt = 500;
                                    }
                                }
                                catch
                                {
                                    // The decimal example above ends here with 500.
                                    threadafterimagepastetxt = 500;
                                }
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadbeforecaptioncopytxt".ToString().ToLower().Trim())
                            {
                                try
                                {
                                    // "100" gives 100, the smallest value this rule keeps.
                                    threadbeforecaptioncopytxt = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                    // 100 meets the bound exactly.
                                    if (threadbeforecaptioncopytxt >= 100)
                                    {
                                        // 100 % 100 is 0, so 100 stays.
                                        if (threadbeforecaptioncopytxt % 100 == 0)
                                        {

                                        }
                                        else
                                        {
                                            // 110 becomes 500.
                                            threadbeforecaptioncopytxt = 500;
                                        }
                                    }
                                    else
                                    {
                                        // Anything under 100 becomes 500.
                                        threadbeforecaptioncopytxt = 500;
                                    }
                                }
                                catch
                                {
                                    // Parse failures give 500.
                                    threadbeforecaptioncopytxt = 500;
                                }
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadaftercaptioncopytxt".ToString().ToLower().Trim())
                            {
                                try
                                {
                                    // "3000" gives 3000 and is kept.
                                    threadaftercaptioncopytxt = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                    // 3000 passes.
                                    if (threadaftercaptioncopytxt >= 100)
                                    {
                                        // 3000 stays.
                                        if (threadaftercaptioncopytxt % 100 == 0)
                                        {

                                        }
                                        else
                                        {
                                            // 3001 becomes 500.
                                            threadaftercaptioncopytxt = 500;
                                        }
                                    }
                                    else
                                    {
                                        // 30 becomes 500.
                                        threadaftercaptioncopytxt = 500;
                                    }
                                }
                                catch
                                {
                                    // Unparsable text gives 500.
                                    threadaftercaptioncopytxt = 500;
                                }
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadbeforecaptionpastetxt".ToString().ToLower().Trim())
                            {
                                try
                                {
                                    // "400" gives 400, which is kept.
                                    threadbeforecaptionpastetxt = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                    // 400 passes the lower bound.
                                    if (threadbeforecaptionpastetxt >= 100)
                                    {
                                        // 400 is a whole step.
                                        if (threadbeforecaptionpastetxt % 100 == 0)
                                        {

                                        }
                                        else
                                        {
                                            // 450 becomes 500.
                                            threadbeforecaptionpastetxt = 500;
                                        }
                                    }
                                    else
                                    {
                                        // 40 becomes 500.
                                        threadbeforecaptionpastetxt = 500;
                                    }
                                }
                                catch
                                {
                                    // Parse failures give 500.
                                    threadbeforecaptionpastetxt = 500;
                                }
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadaftercaptionpastetxt".ToString().ToLower().Trim())
                            {
                                try
                                {
                                    // "900" gives 900, which is kept.
                                    threadaftercaptionpastetxt = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                    // 900 passes.
                                    if (threadaftercaptionpastetxt >= 100)
                                    {
                                        // 900 stays.
                                        if (threadaftercaptionpastetxt % 100 == 0)
                                        {

                                        }
                                        else
                                        {
                                            // 999 becomes 500.
                                            threadaftercaptionpastetxt = 500;
                                        }
                                    }
                                    else
                                    {
                                        // 9 becomes 500.
                                        threadaftercaptionpastetxt = 500;
                                    }
                                }
                                catch
                                {
                                    // Unparsable text gives 500.
                                    threadaftercaptionpastetxt = 500;
                                }
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadbeforemsgcopytxt".ToString().ToLower().Trim())
                            {
                                try
                                {
                                    // "1100" gives 1100, which is kept.
                                    threadbeforemsgcopytxt = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                    // 1100 passes.
                                    if (threadbeforemsgcopytxt >= 100)
                                    {
                                        // 1100 % 100 is 0.
                                        if (threadbeforemsgcopytxt % 100 == 0)
                                        {

                                        }
                                        else
                                        {
                                            // 1150 becomes 500.
                                            threadbeforemsgcopytxt = 500;
                                        }
                                    }
                                    else
                                    {
                                        // Small values become 500.
                                        threadbeforemsgcopytxt = 500;
                                    }
                                }
                                catch
                                {
                                    // Parse failures give 500.
                                    threadbeforemsgcopytxt = 500;
                                }
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadaftermsgcopytxt".ToString().ToLower().Trim())
                            {
                                try
                                {
                                    // "600" gives 600, which is kept.
                                    threadaftermsgcopytxt = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                    // 600 passes.
                                    if (threadaftermsgcopytxt >= 100)
                                    {
                                        // 600 stays.
                                        if (threadaftermsgcopytxt % 100 == 0)
                                        {

                                        }
                                        else
                                        {
                                            // 625 becomes 500.
                                            threadaftermsgcopytxt = 500;
                                        }
                                    }
                                    else
                                    {
                                        // 25 becomes 500.
                                        threadaftermsgcopytxt = 500;
                                    }
                                }
                                catch
                                {
                                    // Unparsable text gives 500.
                                    threadaftermsgcopytxt = 500;
                                }
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadbeforemsgpastetxt".ToString().ToLower().Trim())
                            {
                                try
                                {
                                    // "1300" gives 1300, which is kept.
                                    threadbeforemsgpastetxt = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                    // 1300 passes.
                                    if (threadbeforemsgpastetxt >= 100)
                                    {
                                        // 1300 is a whole step.
                                        if (threadbeforemsgpastetxt % 100 == 0)
                                        {

                                        }
                                        else
                                        {
                                            // 1333 becomes 500.
                                            threadbeforemsgpastetxt = 500;
                                        }
                                    }
                                    else
                                    {
                                        // 33 becomes 500.
                                        threadbeforemsgpastetxt = 500;
                                    }
                                }
                                catch
                                {
                                    // Parse failures give 500.
                                    threadbeforemsgpastetxt = 500;
                                }
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadaftermsgpastetxt".ToString().ToLower().Trim())
                            {
                                try
                                {
                                    // "800" gives 800, which is kept.
                                    threadaftermsgpastetxt = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                    // 800 passes.
                                    if (threadaftermsgpastetxt >= 100)
                                    {
                                        // 800 stays.
                                        if (threadaftermsgpastetxt % 100 == 0)
                                        {

                                        }
                                        else
                                        {
                                            // 880 becomes 500.
                                            threadaftermsgpastetxt = 500;
                                        }
                                    }
                                    else
                                    {
                                        // 80 becomes 500.
                                        threadaftermsgpastetxt = 500;
                                    }
                                }
                                catch
                                {
                                    // Unparsable text gives 500.
                                    threadaftermsgpastetxt = 500;
                                }
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadbeforesendentertxt".ToString().ToLower().Trim())
                            {
                                try
                                {
                                    // "200" gives 200, which is kept.
                                    threadbeforesendentertxt = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                    // 200 passes.
                                    if (threadbeforesendentertxt >= 100)
                                    {
                                        // 200 is a whole step.
                                        if (threadbeforesendentertxt % 100 == 0)
                                        {

                                        }
                                        else
                                        {
                                            // 220 becomes 500.
                                            threadbeforesendentertxt = 500;
                                        }
                                    }
                                    else
                                    {
                                        // 20 becomes 500.
                                        threadbeforesendentertxt = 500;
                                    }
                                }
                                catch
                                {
                                    // Parse failures give 500.
                                    threadbeforesendentertxt = 500;
                                }
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadaftersendentertxt".ToString().ToLower().Trim())
                            {
                                try
                                {
                                    // "1000" gives 1000, which is kept.
                                    threadaftersendentertxt = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                    // 1000 passes.
                                    if (threadaftersendentertxt >= 100)
                                    {
                                        // 1000 stays.
                                        if (threadaftersendentertxt % 100 == 0)
                                        {

                                        }
                                        else
                                        {
                                            // 1050 becomes 500.
                                            threadaftersendentertxt = 500;
                                        }
                                    }
                                    else
                                    {
                                        // 10 becomes 500.
                                        threadaftersendentertxt = 500;
                                    }
                                }
                                catch
                                {
                                    // Unparsable text gives 500.
                                    threadaftersendentertxt = 500;
                                }
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadmouseclicktxt".ToString().ToLower().Trim())
                            {
                                try
                                {
                                    // Last of the step-checked keys. "300" gives 300 and is kept,
                                    // under the same rule as the others.
                                    threadmouseclicktxt = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                    // 300 passes.
                                    if (threadmouseclicktxt >= 100)
                                    {
                                        // 300 stays.
                                        if (threadmouseclicktxt % 100 == 0)
                                        {

                                        }
                                        else
                                        {
                                            // 330 becomes 500.
                                            threadmouseclicktxt = 500;
                                        }
                                    }
                                    else
                                    {
                                        // 3 becomes 500.
                                        threadmouseclicktxt = 500;
                                    }
                                }
                                catch
                                {
                                    // Parse failures give 500.
                                    threadmouseclicktxt = 500;
                                }
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "mousepointx".ToString().ToLower().Trim())
                            {
                                try
                                {
                                    // Coordinates get no range or step check. "-50" gives -50 and
                                    // "5000" gives 5000; only text that fails to parse is
                                    // replaced.
                                    mousepointx = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                }
                                catch
                                {
                                    // The fallback here is 200, not 500 as for the step-checked
                                    // keys. An empty Value gives 200.
                                    mousepointx = 200;
                                }
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "mousepointy".ToString().ToLower().Trim())
                            {
                                try
                                {
                                    // Like mousepointx, any int is accepted. "0" gives 0 and is
                                    // kept, unlike the step-checked keys where 0 becomes 500.
                                    mousepointy = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                }
                                catch
                                {
                                    // Unparsable text, such as "12.5", gives 200.
                                    mousepointy = 200;
                                }
                            }
                            else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "mouseclickbeforestart".ToString().ToLower().Trim())
                            {
                                try
                                {
                                    // Parsed like the other boolean keys. "true" and "false" in
                                    // any case are accepted.
                                    mouseclickbeforestart = Convert.ToBoolean(configdatatable.Rows[i]["Value"].ToString().Trim());
                                }
                                catch
                                {
                                    // Unlike every other boolean key, a bad Value here falls back
                                    // to false. An empty or misspelled Value leaves this setting
                                    // off.
                                    mouseclickbeforestart = false;
                                }
                            }
                        }
                        catch
                        {

                        }
                    }

                }
                else
                {

                    // Reached when the first read found no rows or could not count them. The
                    // notification and its pauses are wrapped in their own try, so a failure to
                    // show it does not stop InsertParam below.
                    try
                    {
                        // Blocks the calling thread for 100 ms before the notification. Together
                        // with the pause after it, this path waits at least 200 ms plus whatever
                        // Init takes.
                        Thread.Sleep(100);
                        // A fresh InitNotification is created for this one message and not kept
                        // afterwards.
                        InitNotification initNotification = new InitNotification();
                        initNotification.Init("Setting Insert", "Your settings are uninitialized, Please wait.", "Info");
                        // A second 100 ms pause, after Init returns and before the insert starts.
                        Thread.Sleep(100);
                    }
                    catch
                    {

                    }
                    // InsertParam sits outside any inner try. If it throws, the outer catch ends
                    // ReadParam without the second read, and no setting is loaded on this call.
                    SqliteDatabaseOperation.InsertParam();
                    configdatatable = new DataTable();
                    // The table is read again so the rows just inserted are picked up in this same
                    // call. Without this re-read, the fields would keep their earlier values until
                    // the next ReadParam.
                    configdatatable = SqliteDatabaseOperation.Select("select * from settingtbl");
                    // Unlike the first read, a null or empty result here is neither retried nor
                    // followed by another insert. The empty else branches let ReadParam return
                    // with no field assigned.
                    try
                    {
                        // A null result after the insert lands in the empty else branch, and
                        // nothing is loaded.
                        if (configdatatable != null)
                        {
                            // Zero rows after the insert also lead to an empty branch. There is at
                            // most one InsertParam per call.
                            if (configdatatable.Rows.Count > 0)
                            {
                                // This pass repeats the first pass's matching row by row. A change
                                // to one chain has to be made in the other, or the two paths will
                                // load settings differently.
                                for (int i = 0; i < configdatatable.Rows.Count; i++)
                                {
                                    // As in the first pass, a row that throws is skipped, and rows
                                    // already handled keep their assignments.
                                    try
                                    {
                                        // Key matching here is identical to the first pass, so a
                                        // row whose key is not in this chain is skipped the same
                                        // way.
                                        if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "pdftoimageformat".ToString().ToLower().Trim())
                                        {
                                            // Only reached right after InsertParam, so the value
                                            // here is what the re-read returned for this key,
                                            // after trimming.
                                            pdftoimageformat = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "pdffilepath".ToString().ToLower().Trim())
                                        {
                                            // In this pass a field is set only if the re-read
                                            // table holds its key. A key absent from the freshly
                                            // filled table leaves the field at its earlier value.
                                            pdffilepath = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "textfilepathtxt".ToString().ToLower().Trim())
                                        {
                                            // Same exact-key rule as the first pass.
                                            // textfilepathtxt must match in full after
                                            // lowercasing.
                                            textfilepathtxt = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "pdftoimagepath".ToString().ToLower().Trim())
                                        {
                                            pdftoimagepath = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "margeimagepath".ToString().ToLower().Trim())
                                        {
                                            margeimagepath = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "logfilepath".ToString().ToLower().Trim())
                                        {
                                            // Here too an empty Value gives an empty string rather
                                            // than keeping an earlier path.
                                            logfilepath = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "printlog".ToString().ToLower().Trim())
                                        {
                                            printlog = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "mobileparameter".ToString().ToLower().Trim())
                                        {
                                            mobileparameter = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "endindexmobparameter".ToString().ToLower().Trim())
                                        {
                                            endindexmobparameter = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "splitindex".ToString().ToLower().Trim())
                                        {
                                            splitindex = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "whatsappapi".ToString().ToLower().Trim())
                                        {
                                            whatsappapi = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "sendmsgmethod".ToString().ToLower().Trim())
                                        {
                                            sendmsgmethod = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "openmobdialog".ToString().ToLower().Trim())
                                        {
                                            openmobdialog = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "enablewhatsapp".ToString().ToLower().Trim())
                                        {
                                            // Stored as text in this pass as well. "True" is not
                                            // converted to a bool.
                                            enablewhatsapp = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "showmsgboxtype".ToString().ToLower().Trim())
                                        {
                                            showmsgboxtype = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "opentimeformsgbox".ToString().ToLower().Trim())
                                        {
                                            opentimeformsgbox = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "closeproccessaftersecond".ToString().ToLower().Trim())
                                        {
                                            closeproccessaftersecond = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "uploadfile".ToString().ToLower().Trim())
                                        {
                                            uploadfile = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "uploadfileurl".ToString().ToLower().Trim())
                                        {
                                            // Trim removes only outer whitespace, so an address
                                            // with inner characters is stored whole, as in the
                                            // first pass.
                                            uploadfileurl = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "uploadfileurlmethod".ToString().ToLower().Trim())
                                        {
                                            uploadfileurlmethod = configdatatable.Rows[i]["Value"].ToString().Trim();

                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "uploadfileurltimeout".ToString().ToLower().Trim())
                                        {
                                            uploadfileurltimeout = configdatatable.Rows[i]["Value"].ToString().Trim();

                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "closeafterprocessstart".ToString().ToLower().Trim())
                                        {
                                            closeafterprocessstart = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "qrpath".ToString().ToLower().Trim())
                                        {
                                            qrpath = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "bmppath".ToString().ToLower().Trim())
                                        {
                                            bmppath = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "commandtype".ToString().ToLower().Trim())
                                        {
                                            commandtype = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "qrwidth".ToString().ToLower().Trim())
                                        {
                                            qrwidth = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "qrheigth".ToString().ToLower().Trim())
                                        {
                                            // The key spelling qrheigth applies in this pass too.
                                            // A row spelled qrheight is skipped.
                                            qrheigth = configdatatable.Rows[i]["Value"].ToString().Trim();

                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "bmpwidth".ToString().ToLower().Trim())
                                        {
                                            bmpwidth = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "bmpheigth".ToString().ToLower().Trim())
                                        {
                                            // bmpheigth is matched with the same spelling in both
                                            // passes.
                                            bmpheigth = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "deviceexepath".ToString().ToLower().Trim())
                                        {
                                            deviceexepath = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "commandtext".ToString().ToLower().Trim())
                                        {
                                            commandtext = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "findgrammer".ToString().ToLower().Trim())
                                        {
                                            findgrammer = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "whatsappmsg".ToString().ToLower().Trim())
                                        {
                                            whatsappmsg = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "sendenter".ToString().ToLower().Trim())
                                        {
                                            sendenter = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "displayqrtype".ToString().ToLower().Trim())
                                        {
                                            displayqrtype = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "qrmargin".ToString().ToLower().Trim())
                                        {
                                            qrmargin = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "bmpmargin".ToString().ToLower().Trim())
                                        {
                                            bmpmargin = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "countrycode".ToString().ToLower().Trim())
                                        {
                                            // A leading plus sign or zeros survive, as in the
                                            // first pass, because the Value stays text.
                                            countrycode = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "enabledisplayqr".ToString().ToLower().Trim())
                                        {
                                            enabledisplayqr = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "enablechainprinter".ToString().ToLower().Trim())
                                        {
                                            enablechainprinter = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "defaultchainprinter".ToString().ToLower().Trim())
                                        {
                                            defaultchainprinter = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "dialogchainprinter".ToString().ToLower().Trim())
                                        {
                                            dialogchainprinter = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "papersize".ToString().ToLower().Trim())
                                        {
                                            papersize = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "devicecommanddone".ToString().ToLower().Trim())
                                        {
                                            devicecommanddone = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "devicecommandsend".ToString().ToLower().Trim())
                                        {
                                            devicecommandsend = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "chainprintingdone".ToString().ToLower().Trim())
                                        {
                                            chainprintingdone = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "chainprintingstart".ToString().ToLower().Trim())
                                        {
                                            chainprintingstart = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "uploadfileresponse".ToString().ToLower().Trim())
                                        {
                                            uploadfileresponse = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "uploadfiledone".ToString().ToLower().Trim())
                                        {
                                            uploadfiledone = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "uploadfilestart".ToString().ToLower().Trim())
                                        {
                                            uploadfilestart = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "margeimagecreationdone".ToString().ToLower().Trim())
                                        {
                                            margeimagecreationdone = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "margeimagecreationstart".ToString().ToLower().Trim())
                                        {
                                            margeimagecreationstart = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "imagecreationdone".ToString().ToLower().Trim())
                                        {
                                            imagecreationdone = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "imagecreationstart".ToString().ToLower().Trim())
                                        {
                                            imagecreationstart = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "whatsappsenddone".ToString().ToLower().Trim())
                                        {
                                            whatsappsenddone = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "whatsappsendenter".ToString().ToLower().Trim())
                                        {
                                            whatsappsendenter = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "whatsappsendstart".ToString().ToLower().Trim())
                                        {
                                            whatsappsendstart = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "whatsappgrammermob".ToString().ToLower().Trim())
                                        {
                                            whatsappgrammermob = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "whatsappgrammermatch".ToString().ToLower().Trim())
                                        {
                                            whatsappgrammermatch = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "whatsappprocessstart".ToString().ToLower().Trim())
                                        {
                                            whatsappprocessstart = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "pdfcreationdone".ToString().ToLower().Trim())
                                        {
                                            pdfcreationdone = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "warncolortxt".ToString().ToLower().Trim())
                                        {
                                            // Colour text is copied as stored, with no parsing.
                                            warncolortxt = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "infocolortxt".ToString().ToLower().Trim())
                                        {
                                            infocolortxt = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "failcolortxt".ToString().ToLower().Trim())
                                        {
                                            failcolortxt = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "successcolortxt".ToString().ToLower().Trim())
                                        {
                                            successcolortxt = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "underline".ToString().ToLower().Trim())
                                        {
                                            underline = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "italic".ToString().ToLower().Trim())
                                        {
                                            italic = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "bold".ToString().ToLower().Trim())
                                        {
                                            bold = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "fontsizetxt".ToString().ToLower().Trim())
                                        {
                                            // A size such as "10.5" remains text in this pass as
                                            // well.
                                            fontsizetxt = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "fontnametxt".ToString().ToLower().Trim())
                                        {
                                            fontnametxt = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "notificationinterval".ToString().ToLower().Trim())
                                        {
                                            notificationinterval = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "notisendtype".ToString().ToLower().Trim())
                                        {
                                            notisendtype = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "allprocessdone".ToString().ToLower().Trim())
                                        {
                                            allprocessdone = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "sendwhatsapplinkchk".ToString().ToLower().Trim())
                                        {
                                            sendwhatsapplinkchk = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "sendwhatsapprulnotxt".ToString().ToLower().Trim())
                                        {
                                            sendwhatsapprulnotxt = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "enableemailchk".ToString().ToLower().Trim())
                                        {
                                            enableemailchk = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "emailprocessstart".ToString().ToLower().Trim())
                                        {
                                            emailprocessstart = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "emailprocessdone".ToString().ToLower().Trim())
                                        {
                                            emailprocessdone = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "advancgrammerchk".ToString().ToLower().Trim())
                                        {
                                            advancgrammerchk = configdatatable.Rows[i]["Value"].ToString().Trim();

                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "whwatsappthirdparty".ToString().ToLower().Trim())
                                        {
                                            // The whw spelling must match here too.
                                            whwatsappthirdparty = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "whatsapplogic".ToString().ToLower().Trim())
                                        {
                                            whatsapplogic = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "thirdpartywhatsappstart".ToString().ToLower().Trim())
                                        {
                                            thirdpartywhatsappstart = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "thirdpartywhatsappdone".ToString().ToLower().Trim())
                                        {
                                            thirdpartywhatsappdone = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "mobilelistmultiple".ToString().ToLower().Trim())
                                        {
                                            mobilelistmultiple = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "confirmdialogmultiplesend".ToString().ToLower().Trim())
                                        {
                                            confirmdialogmultiplesend = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "multiplesendmob".ToString().ToLower().Trim())
                                        {
                                            multiplesendmob = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "pastetime".ToString().ToLower().Trim())
                                        {
                                            pastetime = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "gsenable".ToString().ToLower().Trim())
                                        {
                                            gsenable = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "sgenable".ToString().ToLower().Trim())
                                        {
                                            sgenable = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "showpdftext".ToString().ToLower().Trim())
                                        {
                                            showpdftext = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "showmoblist".ToString().ToLower().Trim())
                                        {
                                            showmoblist = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "generatepdf2text".ToString().ToLower().Trim())
                                        {
                                            generatepdf2text = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "gsocr".ToString().ToLower().Trim())
                                        {
                                            gsocr = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "sgocr".ToString().ToLower().Trim())
                                        {
                                            sgocr = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "wcenable".ToString().ToLower().Trim())
                                        {
                                            wcenable = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "savewhatsappcloudlog".ToString().ToLower().Trim())
                                        {
                                            savewhatsappcloudlog = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "showwhatsappcloud".ToString().ToLower().Trim())
                                        {
                                            showwhatsappcloud = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "dpitxt".ToString().ToLower().Trim())
                                        {
                                            // The Value stays text, with no numeric parsing in
                                            // this pass either.
                                            dpitxt = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "confirmsendemail".ToString().ToLower().Trim())
                                        {
                                            confirmsendemail = configdatatable.Rows[i]["Value"].ToString().Trim();
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "confirmwhatsappsend".ToString().ToLower().Trim())
                                        {
                                            confirmwhatsappsend = configdatatable.Rows[i]["Value"].ToString().Trim();

                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "checksetforegroundwindow".ToString().ToLower().Trim())
                                        {
                                            try
                                            {
                                                // The same boolean rule as the first pass applies. A
                                                // Value that is not true or false in some letter
                                                // case falls back to true.
                                                checksetforegroundwindow = Convert.ToBoolean(configdatatable.Rows[i]["Value"].ToString().Trim());
                                            }
                                            catch
                                            {
                                                // A blank Value gives true here as well.
                                                checksetforegroundwindow = true;
                                            }
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "checkisvisible".ToString().ToLower().Trim())
                                        {
                                            try
                                            {
                                                checkisvisible = Convert.ToBoolean(configdatatable.Rows[i]["Value"].ToString().Trim());
                                            }
                                            catch
                                            {
                                                checkisvisible = true;
                                            }
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "checkisminimized".ToString().ToLower().Trim())
                                        {
                                            try
                                            {
                                                // The inner try also catches a missing Value column,
                                                // so this key is still set to true in that case.
                                                checkisminimized = Convert.ToBoolean(configdatatable.Rows[i]["Value"].ToString().Trim());
                                            }
                                            catch
                                            {
                                                checkisminimized = true;
                                            }
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "screstore".ToString().ToLower().Trim())
                                        {
                                            try
                                            {
                                                screstore = Convert.ToBoolean(configdatatable.Rows[i]["Value"].ToString().Trim());
                                            }
                                            catch
                                            {
                                                screstore = true;
                                            }
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "scmaximize".ToString().ToLower().Trim())
                                        {
                                            try
                                            {
                                                scmaximize = Convert.ToBoolean(configdatatable.Rows[i]["Value"].ToString().Trim());
                                            }
                                            catch
                                            {
                                                scmaximize = true;
                                            }
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "scminimize".ToString().ToLower().Trim())
                                        {
                                            try
                                            {
                                                scminimize = Convert.ToBoolean(configdatatable.Rows[i]["Value"].ToString().Trim());
                                            }
                                            catch
                                            {
                                                scminimize = true;
                                            }
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "swrestore".ToString().ToLower().Trim())
                                        {
                                            try
                                            {
                                                swrestore = Convert.ToBoolean(configdatatable.Rows[i]["Value"].ToString().Trim());
                                            }
                                            catch
                                            {
                                                swrestore = true;
                                            }
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "swminimize".ToString().ToLower().Trim())
                                        {
                                            try
                                            {
                                                swminimize = Convert.ToBoolean(configdatatable.Rows[i]["Value"].ToString().Trim());
                                            }
                                            catch
                                            {
                                                swminimize = true;
                                            }
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "swmaximize".ToString().ToLower().Trim())
                                        {
                                            try
                                            {
                                                swmaximize = Convert.ToBoolean(configdatatable.Rows[i]["Value"].ToString().Trim());
                                            }
                                            catch
                                            {
                                                swmaximize = true;
                                            }
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "issendmessage".ToString().ToLower().Trim())
                                        {
                                            try
                                            {
                                                issendmessage = Convert.ToBoolean(configdatatable.Rows[i]["Value"].ToString().Trim());
                                            }
                                            catch
                                            {
                                                // The fallback is true, matching the first pass.
                                                issendmessage = true;
                                            }
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "ispostmessage".ToString().ToLower().Trim())
                                        {
                                            try
                                            {
                                                ispostmessage = Convert.ToBoolean(configdatatable.Rows[i]["Value"].ToString().Trim());
                                            }
                                            catch
                                            {
                                                ispostmessage = true;
                                            }
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "sendkeyenter".ToString().ToLower().Trim())
                                        {
                                            try
                                            {
                                                sendkeyenter = Convert.ToBoolean(configdatatable.Rows[i]["Value"].ToString().Trim());
                                            }
                                            catch
                                            {
                                                sendkeyenter = true;
                                            }
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "senddownupenter".ToString().ToLower().Trim())
                                        {
                                            try
                                            {
                                                senddownupenter = Convert.ToBoolean(configdatatable.Rows[i]["Value"].ToString().Trim());
                                            }
                                            catch
                                            {
                                                senddownupenter = true;
                                            }
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadprocessstarttxt".ToString().ToLower().Trim())
                                        {
                                            try
                                            {
                                                // The same step rule applies: multiples of 100 from
                                                // 100 upward are kept and everything else becomes
                                                // 500. A stored 800 loads as 800, and 850 loads as
                                                // 500.
                                                threadprocessstarttxt = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                                // Negative or small values such as -100 or 50 fail
                                                // here and become 500.
                                                if (threadprocessstarttxt >= 100)
                                                {
                                                    // 800 % 100 is 0, so it is kept.
                                                    if (threadprocessstarttxt % 100 == 0)
                                                    {

                                                    }
                                                    else
                                                    {
                                                        threadprocessstarttxt = 500;
                                                    }
                                                }
                                                else
                                                {
                                                    threadprocessstarttxt = 500;
                                                }
                                            }
                                            catch
                                            {
                                                // Unparsable text gives 500 in this pass too.
                                                threadprocessstarttxt = 500;
                                            }
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadswminimizetxt".ToString().ToLower().Trim())
                                        {
                                            try
                                            {
                                                threadswminimizetxt = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                                if (threadswminimizetxt >= 100)
                                                {
                                                    if (threadswminimizetxt % 100 == 0)
                                                    {

                                                    }
                                                    else
                                                    {
                                                        threadswminimizetxt = 500;
                                                    }
                                                }
                                                else
                                                {
                                                    threadswminimizetxt = 500;
                                                }
                                            }
                                            catch
                                            {
                                                threadswminimizetxt = 500;
                                            }
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadswmaximizetxt".ToString().ToLower().Trim())
                                        {
                                            try
                                            {
                                                threadswmaximizetxt = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                                if (threadswmaximizetxt >= 100)
                                                {
                                                    if (threadswmaximizetxt % 100 == 0)
                                                    {

                                                    }
                                                    else
                                                    {
                                                        threadswmaximizetxt = 500;
                                                    }
                                                }
                                                else
                                                {
                                                    threadswmaximizetxt = 500;
                                                }
                                            }
                                            catch
                                            {
                                                threadswmaximizetxt = 500;
                                            }
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadswrestoretxt".ToString().ToLower().Trim())
                                        {
                                            try
                                            {
                                                threadswrestoretxt = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                                if (threadswrestoretxt >= 100)
                                                {
                                                    if (threadswrestoretxt % 100 == 0)
                                                    {

                                                    }
                                                    else
                                                    {
                                                        threadswrestoretxt = 500;
                                                    }
                                                }
                                                else
                                                {
                                                    threadswrestoretxt = 500;
                                                }
                                            }
                                            catch
                                            {
                                                threadswrestoretxt = 500;
                                            }
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadscminimizetxt".ToString().ToLower().Trim())
                                        {
                                            try
                                            {
                                                threadscminimizetxt = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                                if (threadscminimizetxt >= 100)
                                                {
                                                    if (threadscminimizetxt % 100 == 0)
                                                    {

                                                    }
                                                    else
                                                    {
                                                        threadscminimizetxt = 500;
                                                    }
                                                }
                                                else
                                                {
                                                    threadscminimizetxt = 500;
                                                }
                                            }
                                            catch
                                            {
                                                threadscminimizetxt = 500;
                                            }
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadscmaximizetxt".ToString().ToLower().Trim())
                                        {
                                            try
                                            {
                                                threadscmaximizetxt = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                                if (threadscmaximizetxt >= 100)
                                                {
                                                    if (threadscmaximizetxt % 100 == 0)
                                                    {

                                                    }
                                                    else
                                                    {
                                                        threadscmaximizetxt = 500;
                                                    }
                                                }
                                                else
                                                {
                                                    threadscmaximizetxt = 500;
                                                }
                                            }
                                            catch
                                            {
                                                threadscmaximizetxt = 500;
                                            }
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadscrestoretxt".ToString().ToLower().Trim())
                                        {
                                            try
                                            {
                                                threadscrestoretxt = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                                if (threadscrestoretxt >= 100)
                                                {
                                                    if (threadscrestoretxt % 100 == 0)
                                                    {

                                                    }
                                                    else
                                                    {
                                                        threadscrestoretxt = 500;
                                                    }
                                                }
                                                else
                                                {
                                                    threadscrestoretxt = 500;
                                                }
                                            }
                                            catch
                                            {
                                                threadscrestoretxt = 500;
                                            }
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadcheckisminimizedtxt".ToString().ToLower().Trim())
                                        {
                                            try
                                            {
                                                threadcheckisminimizedtxt = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                                if (threadcheckisminimizedtxt >= 100)
                                                {
                                                    if (threadcheckisminimizedtxt % 100 == 0)
                                                    {

                                                    }
                                                    else
                                                    {
                                                        threadcheckisminimizedtxt = 500;
                                                    }
                                                }
                                                else
                                                {
                                                    threadcheckisminimizedtxt = 500;
                                                }
                                            }
                                            catch
                                            {
                                                threadcheckisminimizedtxt = 500;
                                            }
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadcheckisvisibletxt".ToString().ToLower().Trim())
                                        {
                                            try
                                            {
                                                threadcheckisvisibletxt = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                                if (threadcheckisvisibletxt >= 100)
                                                {
                                                    if (threadcheckisvisibletxt % 100 == 0)
                                                    {

                                                    }
                                                    else
                                                    {
                                                        threadcheckisvisibletxt = 500;
                                                    }
                                                }
                                                else
                                                {
                                                    threadcheckisvisibletxt = 500;
                                                }
                                            }
                                            catch
                                            {
                                                threadcheckisvisibletxt = 500;
                                            }
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadchecksetforegroundwindowtxt".ToString().ToLower().Trim())
                                        {
                                            try
                                            {
                                                // "2147483600" parses and passes both checks, so it
                                                // is the largest value kept. "2147483650" overflows
                                                // and gives 500.
                                                threadchecksetforegroundwindowtxt = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                                if (threadchecksetforegroundwindowtxt >= 100)
                                                {
                                                    if (threadchecksetforegroundwindowtxt % 100 == 0)
                                                    {

                                                    }
                                                    else
                                                    {
                                                        threadchecksetforegroundwindowtxt = 500;
                                                    }
                                                }
                                                else
                                                {
                                                    threadchecksetforegroundwindowtxt = 500;
                                                }
                                            }
                                            catch
                                            {
                                                // Parse failures give 500.
                                                threadchecksetforegroundwindowtxt = 500;
                                            }
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadbeforeimagecopytxt".ToString().ToLower().Trim())
                                        {
                                            try
                                            {
                                                threadbeforeimagecopytxt = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                                if (threadbeforeimagecopytxt >= 100)
                                                {
                                                    if (threadbeforeimagecopytxt % 100 == 0)
                                                    {

                                                    }
                                                    else
                                                    {
                                                        threadbeforeimagecopytxt = 500;
                                                    }
                                                }
                                                else
                                                {
                                                    threadbeforeimagecopytxt = 500;
                                                }
                                            }
                                            catch
                                            {
                                                threadbeforeimagecopytxt = 500;
                                            }
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadafterimagecopytxt".ToString().ToLower().Trim())
                                        {
                                            try
                                            {
                                                threadafterimagecopytxt = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                                if (threadafterimagecopytxt >= 100)
                                                {
                                                    if (threadafterimagecopytxt % 100 == 0)
                                                    {

                                                    }
                                                    else
                                                    {
                                                        threadafterimagecopytxt = 500;
                                                    }
                                                }
                                                else
                                                {
                                                    threadafterimagecopytxt = 500;
                                                }
                                            }
                                            catch
                                            {
                                                threadafterimagecopytxt = 500;
                                            }
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadbeforeimagepastetxt".ToString().ToLower().Trim())
                                        {
                                            try
                                            {
                                                threadbeforeimagepastetxt = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                                if (threadbeforeimagepastetxt >= 100)
                                                {
                                                    if (threadbeforeimagepastetxt % 100 == 0)
                                                    {

                                                    }
                                                    else
                                                    {
                                                        threadbeforeimagepastetxt = 500;
                                                    }
                                                }
                                                else
                                                {
                                                    threadbeforeimagepastetxt = 500;
                                                }
                                            }
                                            catch
                                            {
                                                threadbeforeimagepastetxt = 500;
                                            }
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadafterimagepastetxt".ToString().ToLower().Trim())
                                        {
                                            try
                                            {
                                                threadafterimagepastetxt = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                                if (threadafterimagepastetxt >= 100)
                                                {
                                                    if (threadafterimagepastetxt % 100 == 0)
                                                    {

                                                    }
                                                    else
                                                    {
                                                        threadafterimagepastetxt = 500;
                                                    }
                                                }
                                                else
                                                {
                                                    threadafterimagepastetxt = 500;
                                                }
                                            }
                                            catch
                                            {
                                                threadafterimagepastetxt = 500;
                                            }
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadbeforecaptioncopytxt".ToString().ToLower().Trim())
                                        {
                                            try
                                            {
                                                threadbeforecaptioncopytxt = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                                if (threadbeforecaptioncopytxt >= 100)
                                                {
                                                    if (threadbeforecaptioncopytxt % 100 == 0)
                                                    {

                                                    }
                                                    else
                                                    {
                                                        threadbeforecaptioncopytxt = 500;
                                                    }
                                                }
                                                else
                                                {
                                                    threadbeforecaptioncopytxt = 500;
                                                }
                                            }
                                            catch
                                            {
                                                threadbeforecaptioncopytxt = 500;
                                            }
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadaftercaptioncopytxt".ToString().ToLower().Trim())
                                        {
                                            try
                                            {
                                                threadaftercaptioncopytxt = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                                if (threadaftercaptioncopytxt >= 100)
                                                {
                                                    if (threadaftercaptioncopytxt % 100 == 0)
                                                    {

                                                    }
                                                    else
                                                    {
                                                        threadaftercaptioncopytxt = 500;
                                                    }
                                                }
                                                else
                                                {
                                                    threadaftercaptioncopytxt = 500;
                                                }
                                            }
                                            catch
                                            {
                                                threadaftercaptioncopytxt = 500;
                                            }
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadbeforecaptionpastetxt".ToString().ToLower().Trim())
                                        {
                                            try
                                            {
                                                threadbeforecaptionpastetxt = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                                if (threadbeforecaptionpastetxt >= 100)
                                                {
                                                    if (threadbeforecaptionpastetxt % 100 == 0)
                                                    {

                                                    }
                                                    else
                                                    {
                                                        threadbeforecaptionpastetxt = 500;
                                                    }
                                                }
                                                else
                                                {
                                                    threadbeforecaptionpastetxt = 500;
                                                }
                                            }
                                            catch
                                            {
                                                threadbeforecaptionpastetxt = 500;
                                            }
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadaftercaptionpastetxt".ToString().ToLower().Trim())
                                        {
                                            try
                                            {
                                                threadaftercaptionpastetxt = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                                if (threadaftercaptionpastetxt >= 100)
                                                {
                                                    if (threadaftercaptionpastetxt % 100 == 0)
                                                    {

                                                    }
                                                    else
                                                    {
                                                        threadaftercaptionpastetxt = 500;
                                                    }
                                                }
                                                else
                                                {
                                                    threadaftercaptionpastetxt = 500;
                                                }
                                            }
                                            catch
                                            {
                                                threadaftercaptionpastetxt = 500;
                                            }
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadbeforemsgcopytxt".ToString().ToLower().Trim())
                                        {
                                            try
                                            {
                                                threadbeforemsgcopytxt = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                                if (threadbeforemsgcopytxt >= 100)
                                                {
                                                    if (threadbeforemsgcopytxt % 100 == 0)
                                                    {

                                                    }
                                                    else
                                                    {
                                                        threadbeforemsgcopytxt = 500;
                                                    }
                                                }
                                                else
                                                {
                                                    threadbeforemsgcopytxt = 500;
                                                }
                                            }
                                            catch
                                            {
                                                threadbeforemsgcopytxt = 500;
                                            }
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadaftermsgcopytxt".ToString().ToLower().Trim())
                                        {
                                            try
                                            {
                                                threadaftermsgcopytxt = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                                if (threadaftermsgcopytxt >= 100)
                                                {
                                                    if (threadaftermsgcopytxt % 100 == 0)
                                                    {

                                                    }
                                                    else
                                                    {
                                                        threadaftermsgcopytxt = 500;
                                                    }
                                                }
                                                else
                                                {
                                                    threadaftermsgcopytxt = 500;
                                                }
                                            }
                                            catch
                                            {
                                                threadaftermsgcopytxt = 500;
                                            }
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadbeforemsgpastetxt".ToString().ToLower().Trim())
                                        {
                                            try
                                            {
                                                threadbeforemsgpastetxt = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                                if (threadbeforemsgpastetxt >= 100)
                                                {
                                                    if (threadbeforemsgpastetxt % 100 == 0)
                                                    {

                                                    }
                                                    else
                                                    {
                                                        threadbeforemsgpastetxt = 500;
                                                    }
                                                }
                                                else
                                                {
                                                    threadbeforemsgpastetxt = 500;
                                                }
                                            }
                                            catch
                                            {
                                                threadbeforemsgpastetxt = 500;
                                            }
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadaftermsgpastetxt".ToString().ToLower().Trim())
                                        {
                                            try
                                            {
                                                threadaftermsgpastetxt = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                                if (threadaftermsgpastetxt >= 100)
                                                {
                                                    if (threadaftermsgpastetxt % 100 == 0)
                                                    {

                                                    }
                                                    else
                                                    {
                                                        threadaftermsgpastetxt = 500;
                                                    }
                                                }
                                                else
                                                {
                                                    threadaftermsgpastetxt = 500;
                                                }
                                            }
                                            catch
                                            {
                                                threadaftermsgpastetxt = 500;
                                            }
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadbeforesendentertxt".ToString().ToLower().Trim())
                                        {
                                            try
                                            {
                                                threadbeforesendentertxt = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                                if (threadbeforesendentertxt >= 100)
                                                {
                                                    if (threadbeforesendentertxt % 100 == 0)
                                                    {

                                                    }
                                                    else
                                                    {
                                                        threadbeforesendentertxt = 500;
                                                    }
                                                }
                                                else
                                                {
                                                    threadbeforesendentertxt = 500;
                                                }
                                            }
                                            catch
                                            {
                                                threadbeforesendentertxt = 500;
                                            }
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadaftersendentertxt".ToString().ToLower().Trim())
                                        {
                                            try
                                            {
                                                threadaftersendentertxt = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                                if (threadaftersendentertxt >= 100)
                                                {
                                                    if (threadaftersendentertxt % 100 == 0)
                                                    {

                                                    }
                                                    else
                                                    {
                                                        threadaftersendentertxt = 500;
                                                    }
                                                }
                                                else
                                                {
                                                    threadaftersendentertxt = 500;
                                                }
                                            }
                                            catch
                                            {
                                                threadaftersendentertxt = 500;
                                            }
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "threadmouseclicktxt".ToString().ToLower().Trim())
                                        {
                                            try
                                            {
                                                // The last step-checked key in this pass. "700"
                                                // gives 700 and "750" gives 500.
                                                threadmouseclicktxt = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                                if (threadmouseclicktxt >= 100)
                                                {
                                                    if (threadmouseclicktxt % 100 == 0)
                                                    {

                                                    }
                                                    else
                                                    {
                                                        threadmouseclicktxt = 500;
                                                    }
                                                }
                                                else
                                                {
                                                    threadmouseclicktxt = 500;
                                                }
                                            }
                                            catch
                                            {
                                                threadmouseclicktxt = 500;
                                            }
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "mousepointx".ToString().ToLower().Trim())
                                        {
                                            try
                                            {
                                                // No range check here, as in the first pass. "-20"
                                                // gives -20.
                                                mousepointx = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                            }
                                            catch
                                            {
                                                // The fallback is 200, the same as in the first
                                                // pass.
                                                mousepointx = 200;
                                            }
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "mousepointy".ToString().ToLower().Trim())
                                        {
                                            try
                                            {
                                                mousepointy = Convert.ToInt32(configdatatable.Rows[i]["Value"].ToString().Trim());
                                            }
                                            catch
                                            {
                                                // Unparsable text gives 200.
                                                mousepointy = 200;
                                            }
                                        }
                                        else if (configdatatable.Rows[i]["Key"].ToString().ToLower().Trim() == "mouseclickbeforestart".ToString().ToLower().Trim())
                                        {
                                            try
                                            {
                                                // Parsed the same way as the other boolean keys.
                                                mouseclickbeforestart = Convert.ToBoolean(configdatatable.Rows[i]["Value"].ToString().Trim());
                                            }
                                            catch
                                            {
                                                // The fallback is false, matching the first pass and
                                                // unlike every other boolean key.
                                                mouseclickbeforestart = false;
                                            }
                                        }
                                    }
                                    catch
                                    {

                                    }
                                }

                            }
                            else
                            {

                            }

                        }
                        else
                        {

                        }
                    }
                    catch
                    {

                    }
                }

            }
            catch
            {
            }

        }
    }
}
