/*
 * Expands date and time placeholder tags in message text, decides whether a string is a known tag,
 * and fills the wcourtag dropdown with the tags a user can pick. The fixed tag set is written out
 * three times: as replacements in ReplaceDateFormat, as accepted names in CheckTag, and as
 * dropdown items in FillWhatsappOurTag. Names read from the RegexTbl and SplitGrammerTbl tables
 * extend the last two lists. All tag matching ignores case, so tags for uppercase format
 * specifiers carry a C prefix instead of relying on letter case. Each replacement, table query and
 * row has its own try/catch, so one failure is skipped and the remaining work still runs.
 */
using System;
using System.Collections.Concurrent;
using System.Data;
using System.Net.Sockets;
using System.Linq;
using System.Data.SqlClient;
using JaldaRo;
using System.ServiceProcess;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using PdfiumViewer;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace ZalreRel
{
    public partial class Form1 : Form
    {
        
        #region------wcourtag
        /// <summary>
        /// Replaces each supported date and time tag in reqData with the current local time,
        /// formatted for that tag, and returns the new text. Tags not listed here, such as
        /// &lt;invoice&gt;, are left untouched. A null reqData makes every Regex.Replace call
        /// throw, and each of those exceptions is swallowed, so null is returned.
        /// </summary>
        public string ReplaceDateFormat(string reqData)
        {
            // The outer catch only returns reqData as it stands after the replacements that
            // already succeeded.
            try
            {

                try
                {
                    // <cdate> takes DateTime.Now.ToString(), which is the current culture's
                    // general date and long time pattern. Every pattern includes the closing angle
                    // bracket, so <cdate> never matches inside <cldate> or <csdate>, and <d> never
                    // matches inside <dd>. Because of this, the order of these blocks does not
                    // change the result.
                    reqData = Regex.Replace(reqData, "<cdate>", DateTime.Now.ToString(), RegexOptions.IgnoreCase);
                }
                catch { }
                
                try
                {
                    // Every tag reads DateTime.Now again, so tags in one message can come from
                    // instants a little apart. For example, <ss> and <fff> in the same text can
                    // fall on either side of a second boundary.
                    reqData = Regex.Replace(reqData, "<cldate>", DateTime.Now.ToLongDateString(), RegexOptions.IgnoreCase);
                }
                catch { }

                try
                {
                    // <csdate> uses the culture's short date pattern and <cldate> above uses its
                    // long date pattern, so their output changes with the machine's regional
                    // settings.
                    reqData = Regex.Replace(reqData, "<csdate>", DateTime.Now.ToShortDateString(), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    // <cltime> and <cstime> use the culture's long and short time patterns. These
                    // differ by culture, commonly in whether seconds are shown.
                    reqData = Regex.Replace(reqData, "<cltime>", DateTime.Now.ToLongTimeString(), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, "<cstime>", DateTime.Now.ToShortTimeString(), RegexOptions.IgnoreCase);
                }
                catch { }

                #region Date Time Support
                try
                {
                    // A single custom specifier needs the % prefix, because ToString("d") would be
                    // read as the standard short date format instead of the day of the month. On
                    // day 7, <d> gives "7" while <dd> gives "07".
                    reqData = Regex.Replace(reqData, "<d>", DateTime.Now.ToString("%d"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, "<dd>", DateTime.Now.ToString("dd"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    // ddd and dddd give the abbreviated and the full day name in the current
                    // culture's language.
                    reqData = Regex.Replace(reqData, "<ddd>", DateTime.Now.ToString("ddd"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, "<dddd>", DateTime.Now.ToString("dddd"), RegexOptions.IgnoreCase);
                }
                catch { }

                try
                {
                    // The specifiers f through fffffff give the first one to seven digits of the
                    // fraction of a second, always zero-padded. At 12:30:05.0400000, <f> is "0",
                    // <ff> is "04" and <fff> is "040".
                    reqData = Regex.Replace(reqData, "<f>", DateTime.Now.ToString("%f"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, "<ff>", DateTime.Now.ToString("ff"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, "<fff>", DateTime.Now.ToString("fff"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, "<ffff>", DateTime.Now.ToString("ffff"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, "<fffff>", DateTime.Now.ToString("fffff"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, "<ffffff>", DateTime.Now.ToString("ffffff"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, "<fffffff>", DateTime.Now.ToString("fffffff"), RegexOptions.IgnoreCase);
                }
                catch { }

               
                // Uppercase F specifiers need a C-prefixed tag, because IgnoreCase would otherwise
                // make <F> and <f> the same tag. F drops trailing zeros. At .0400000, <CFF> and
                // <CFFF> both give "04", and <CF> gives an empty string.
                try
                {
                    reqData = Regex.Replace(reqData, "<CF>", DateTime.Now.ToString("%F"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, "<CFF>", DateTime.Now.ToString("FF"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, "<CFFF>", DateTime.Now.ToString("FFF"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, "<CFFFF>", DateTime.Now.ToString("FFFF"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, "<CFFFFF>", DateTime.Now.ToString("FFFFF"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, "<CFFFFFF>", DateTime.Now.ToString("FFFFFF"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, "<CFFFFFFF>", DateTime.Now.ToString("FFFFFFF"), RegexOptions.IgnoreCase);
                }
                catch { }
                //g
                try
                {
                    // %g and gg both give the era name of the current calendar.
                    reqData = Regex.Replace(reqData, "<g>", DateTime.Now.ToString("%g"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, "<CG>", DateTime.Now.ToString("%G"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, "<gg>", DateTime.Now.ToString("gg"), RegexOptions.IgnoreCase);
                }
                catch { }
                //h
                try
                {
                    // <h> and <hh> give the 12-hour clock, and <CH> and <CHH> give the 24-hour
                    // clock. At 21:05 they give "9", "09", "21" and "21".
                    reqData = Regex.Replace(reqData, "<h>", DateTime.Now.ToString("%h"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, "<hh>", DateTime.Now.ToString("hh"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, "<CH>", DateTime.Now.ToString("%H"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, "<CHH>", DateTime.Now.ToString("HH"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    // %K on the local DateTime.Now gives the UTC offset with hours and minutes,
                    // such as "+02:00".
                    reqData = Regex.Replace(reqData, "<CK>", DateTime.Now.ToString("%K"), RegexOptions.IgnoreCase);
                }
                catch { }
                //m
                try
                {
                    // Lowercase m means minutes and uppercase M means month. So <m> and <mm> give
                    // minutes, while the C-prefixed tags give the month as a number, a two-digit
                    // number, an abbreviated name and a full name. Without the prefix, the
                    // case-insensitive match could not tell <M> from <m>.
                    reqData = Regex.Replace(reqData, "<m>", DateTime.Now.ToString("%m"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, "<mm>", DateTime.Now.ToString("mm"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, "<CM>", DateTime.Now.ToString("%M"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, "<CMM>", DateTime.Now.ToString("MM"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, "<CMMM>", DateTime.Now.ToString("MMM"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, "<CMMMM>", DateTime.Now.ToString("MMMM"), RegexOptions.IgnoreCase);
                }
                catch { }
                //s
                try
                {
                    // %s gives the seconds without padding and ss pads them to two digits. At
                    // 12:30:05 these give "5" and "05".
                    reqData = Regex.Replace(reqData, "<s>", DateTime.Now.ToString("%s"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, "<ss>", DateTime.Now.ToString("ss"), RegexOptions.IgnoreCase);
                }
                catch { }
                //t
                try
                {
                    // %t gives the first character of the culture's AM/PM designator and tt gives
                    // all of it. Both are empty in cultures that define no designator.
                    reqData = Regex.Replace(reqData, "<t>", DateTime.Now.ToString("%t"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, "<tt>", DateTime.Now.ToString("tt"), RegexOptions.IgnoreCase);
                }
                catch { }


                //y
                try
                {
                    // %y gives the year without the century and without padding, and yy pads it to
                    // two digits. yyy, yyyy and yyyyy pad the full year to at least three, four
                    // and five digits. A year ending in 07 gives "7" for <y> and "07" for <yy>.
                    reqData = Regex.Replace(reqData, "<y>", DateTime.Now.ToString("%y"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, "<yy>", DateTime.Now.ToString("yy"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, "<yyy>", DateTime.Now.ToString("yyy"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, "<yyyy>", DateTime.Now.ToString("yyyy"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, "<yyyyy>", DateTime.Now.ToString("yyyyy"), RegexOptions.IgnoreCase);
                }
                catch { }

                //z
                try
                {
                    // %z, zz and zzz give the local UTC offset as hours, zero-padded hours, and
                    // hours with minutes. For example, these are "+2", "+02" and "+02:00".
                    reqData = Regex.Replace(reqData, "<z>", DateTime.Now.ToString("%z"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, "<zz>", DateTime.Now.ToString("zz"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, "<zzz>", DateTime.Now.ToString("zzz"), RegexOptions.IgnoreCase);
                }
                catch { }
                #endregion

                return reqData;
            }
            catch (Exception)
            {
                return reqData;
            }
        }
        /// <summary>
        /// Reports whether tag is a known tag: one of the fixed tags below, or a Name stored in
        /// RegexTbl or SplitGrammerTbl. Both sides are trimmed and lowercased before comparing, so
        /// " &lt;CMM&gt; " and "&lt;cmm&gt;" both count.
        /// </summary>
        public bool CheckTag(string tag)
        {
            // bl starts false and the steps below only ever set it to true, so no later step can
            // undo an earlier match.
            bool bl = false;

            try
            {
                // Each literal is trimmed and lowercased the same way as tag, so the mixed-case
                // C-prefixed entries still equal their lowercase form. Besides the date tags, this
                // list holds the address, invoice, tax, discount, mobile, email, url and value
                // tags. It also holds <bmp>, <orderid> and <image>, which FillWhatsappOurTag does
                // not add to the dropdown. A new fixed tag has to be added to every list that
                // names them.
                if (tag.ToString().Trim().ToLower() == "<address>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<baddress>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<bmp>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<orderid>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<image>".ToString().Trim().ToLower() ||
           tag.ToString().Trim().ToLower() == "<d>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<dd>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<ddd>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<dddd>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<f>".ToString().Trim().ToLower() ||
           tag.ToString().Trim().ToLower() == "<ff>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<fff>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<ffff>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<fffff>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<ffffff>".ToString().Trim().ToLower() ||
           tag.ToString().Trim().ToLower() == "<fffffff>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<CF>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<CFF>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<CFFF>".ToString().Trim().ToLower() ||
           tag.ToString().Trim().ToLower() == "<CFFFF>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<CFFFFF>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<CFFFFFF>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<CFFFFFFF>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<g>".ToString().Trim().ToLower() ||
           tag.ToString().Trim().ToLower() == "<CG>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<gg>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<h>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<hh>".ToString().Trim().ToLower() ||
           tag.ToString().Trim().ToLower() == "<CH>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<CHH>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<CK>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<m>".ToString().Trim().ToLower() ||
           tag.ToString().Trim().ToLower() == "<mm>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<CM>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<CMM>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<CMMM>".ToString().Trim().ToLower() ||
           tag.ToString().Trim().ToLower() == "<CMMMM>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<s>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<ss>".ToString().Trim().ToLower() ||
           tag.ToString().Trim().ToLower() == "<t>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<tt>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<y>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<yy>".ToString().Trim().ToLower() ||
           tag.ToString().Trim().ToLower() == "<yyy>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<yyyy>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<yyyyy>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<z>".ToString().Trim().ToLower() ||
           tag.ToString().Trim().ToLower() == "<zz>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<zzz>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<caddress>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<cess>".ToString().Trim().ToLower() ||
           tag.ToString().Trim().ToLower() == "<cgst>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<date1>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<date>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<dcess>".ToString().Trim().ToLower() ||
           tag.ToString().Trim().ToLower() == "<dcgst>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<ddate1>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<ddate>".ToString().Trim().ToLower() ||
           tag.ToString().Trim().ToLower() == "<ddiscount>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<dhsn>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<digst>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<dinvoice>".ToString().Trim().ToLower() ||
           tag.ToString().Trim().ToLower() == "<discount>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<dmob1>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<dmob2>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<dmob3>".ToString().Trim().ToLower() ||
           tag.ToString().Trim().ToLower() == "<dmob4>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<dmob5>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<dmob>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<dsgst>".ToString().Trim().ToLower() ||
           tag.ToString().Trim().ToLower() == "<dtotal>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<dtotaltax>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<dvalue1>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<dvalue2>".ToString().Trim().ToLower() ||
           tag.ToString().Trim().ToLower() == "<dvalue3>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<dvalue4>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<dvalue>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<email1>".ToString().Trim().ToLower() ||
           tag.ToString().Trim().ToLower() == "<email2>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<email3>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<email>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<hsn>".ToString().Trim().ToLower() ||
           tag.ToString().Trim().ToLower() == "<igst>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<invoice>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<mob1>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<mob2>".ToString().Trim().ToLower() ||
           tag.ToString().Trim().ToLower() == "<mob3>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<mob4>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<mob5>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<mob>".ToString().Trim().ToLower() ||
           tag.ToString().Trim().ToLower() == "<sgst>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<total>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<totaltax>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<url>".ToString().Trim().ToLower() ||
           tag.ToString().Trim().ToLower() == "<value1>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<value2>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<value3>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<value4>".ToString().Trim().ToLower() ||
           tag.ToString().Trim().ToLower() == "<value>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<csdate>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<cldate>".ToString().Trim().ToLower() || 
                tag.ToString().Trim().ToLower() == "<cstime>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<cltime>".ToString().Trim().ToLower() || tag.ToString().Trim().ToLower() == "<cdate>".ToString().Trim().ToLower())
                {
                    bl = true;
                }

                // Both table lookups run even when a fixed tag has already matched. They can only
                // change bl from false to true.
                try
                {
                    DataTable dt = new DataTable();
                    // Each row's Name is compared with the trimmed, lowercased tag. The first
                    // match sets bl and the break ends the scan of that table.
                    dt = SqliteDatabaseOperation.Select("Select * from RegexTbl");
                    // A null result or a table with no rows leaves bl as it was.
                    if (dt != null)
                    {
                       if(dt.Rows.Count > 0)
                        {
                            for(int i =0;i<dt.Rows.Count;i ++)
                            {
                                try
                                {
                                    // A row whose Name lookup throws, for example because the
                                    // column is missing, is skipped by this catch. A DBNull Name
                                    // becomes an empty string, so a blank or all-space tag matches
                                    // such a row.
                                    if (dt.Rows[i]["Name"].ToString().Trim().ToLower() == tag.ToString().Trim().ToLower())
                                    {
                                        bl = true;
                                        break;
                                    }
                                }
                                catch { }
                            }
                        }

                    }
                }
                catch { }

                try
                {
                    DataTable dt = new DataTable();
                    // The same lookup runs against SplitGrammerTbl, so names stored there also
                    // count as tags. A failed query here affects only this table.
                    dt = SqliteDatabaseOperation.Select("Select * from SplitGrammerTbl");
                    if (dt != null)
                    {
                        if (dt.Rows.Count > 0)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                try
                                {
                                    if (dt.Rows[i]["Name"].ToString().Trim().ToLower() == tag.ToString().Trim().ToLower())
                                    {
                                        bl = true;
                                        break;
                                    }
                                }
                                catch { }
                            }
                        }

                    }
                }
                catch { }

                return bl;
            }
            catch
            {
                // An exception outside the two table blocks is reported as a known tag rather than
                // an unknown one. A null tag is one such case, since it throws on its first
                // ToString call.
                return true;
            }
        }

        /// <summary>
        /// Rebuilds the wcourtag dropdown: a blank first entry that is left selected, then the
        /// fixed tags, then the Name values from RegexTbl and SplitGrammerTbl. Items are cleared
        /// first, so calling this again after the tables change refreshes the list instead of
        /// appending to it.
        /// </summary>
        public void FillWhatsappOurTag()
        {
            try
            {
             
                wcourtag.Items.Clear();
                // The blank entry is added before SelectedIndex is set, because selecting index 0
                // in an empty list would throw. It also means the control starts with no tag
                // chosen.
                wcourtag.Items.Add("");
                wcourtag.SelectedIndex = 0;
                // The fixed tags are added in alphabetical order of their lowercase text. Tags
                // written with uppercase letters go through ToLower, so the list shows <cf> rather
                // than <CF>. ReplaceDateFormat ignores case, so a lowercase <cmm> placed in a
                // message still expands to the two-digit month.
                wcourtag.Items.Add("<address>");
                wcourtag.Items.Add("<baddress>");
                wcourtag.Items.Add("<caddress>");
                wcourtag.Items.Add("<cdate>".ToLower());
                wcourtag.Items.Add("<cess>");
                wcourtag.Items.Add("<CF>".ToLower());
                wcourtag.Items.Add("<CFF>".ToLower());
                wcourtag.Items.Add("<CFFF>".ToLower());
                wcourtag.Items.Add("<CFFFF>".ToLower());
                wcourtag.Items.Add("<CFFFFF>".ToLower());
                wcourtag.Items.Add("<CFFFFFF>".ToLower());
                wcourtag.Items.Add("<CFFFFFFF>".ToLower());
                wcourtag.Items.Add("<CG>".ToLower());
                wcourtag.Items.Add("<cgst>");
                wcourtag.Items.Add("<CH>".ToLower());
                wcourtag.Items.Add("<CHH>".ToLower());
                wcourtag.Items.Add("<CK>".ToLower());
                wcourtag.Items.Add("<cldate>".ToLower());
                wcourtag.Items.Add("<cltime>".ToLower());
                wcourtag.Items.Add("<CM>".ToLower());
                wcourtag.Items.Add("<CMM>".ToLower());
                wcourtag.Items.Add("<CMMM>".ToLower());
                wcourtag.Items.Add("<CMMMM>".ToLower());
                wcourtag.Items.Add("<csdate>".ToLower());
                wcourtag.Items.Add("<cstime>".ToLower());
                wcourtag.Items.Add("<d>".ToLower());
                wcourtag.Items.Add("<date1>");
                wcourtag.Items.Add("<date>");
                wcourtag.Items.Add("<dcess>");
                wcourtag.Items.Add("<dcgst>");
                wcourtag.Items.Add("<dd>".ToLower());
                wcourtag.Items.Add("<ddate1>");
                wcourtag.Items.Add("<ddate>");
                wcourtag.Items.Add("<ddd>".ToLower());
                wcourtag.Items.Add("<dddd>".ToLower());
                wcourtag.Items.Add("<ddiscount>");
                wcourtag.Items.Add("<dhsn>");
                wcourtag.Items.Add("<digst>");
                wcourtag.Items.Add("<dinvoice>");
                wcourtag.Items.Add("<discount>");
                wcourtag.Items.Add("<dmob1>");
                wcourtag.Items.Add("<dmob2>");
                wcourtag.Items.Add("<dmob3>");
                wcourtag.Items.Add("<dmob4>");
                wcourtag.Items.Add("<dmob5>");
                wcourtag.Items.Add("<dmob>");
                wcourtag.Items.Add("<dsgst>");
                wcourtag.Items.Add("<dtotal>");
                wcourtag.Items.Add("<dtotaltax>");
                wcourtag.Items.Add("<dvalue1>");
                wcourtag.Items.Add("<dvalue2>");
                wcourtag.Items.Add("<dvalue3>");
                wcourtag.Items.Add("<dvalue4>");
                wcourtag.Items.Add("<dvalue>");
                wcourtag.Items.Add("<email1>");
                wcourtag.Items.Add("<email2>");
                wcourtag.Items.Add("<email3>");
                wcourtag.Items.Add("<email>");
                wcourtag.Items.Add("<f>".ToLower());
                wcourtag.Items.Add("<ff>".ToLower());
                wcourtag.Items.Add("<fff>".ToLower());
                wcourtag.Items.Add("<ffff>".ToLower());
                wcourtag.Items.Add("<fffff>".ToLower());
                wcourtag.Items.Add("<ffffff>".ToLower());
                wcourtag.Items.Add("<fffffff>".ToLower());
                wcourtag.Items.Add("<g>".ToLower());
                wcourtag.Items.Add("<gg>".ToLower());
                wcourtag.Items.Add("<h>".ToLower());
                wcourtag.Items.Add("<hh>".ToLower());
                wcourtag.Items.Add("<hsn>");
                wcourtag.Items.Add("<igst>");
                wcourtag.Items.Add("<invoice>");
                wcourtag.Items.Add("<m>".ToLower());
                wcourtag.Items.Add("<mm>".ToLower());
                wcourtag.Items.Add("<mob1>");
                wcourtag.Items.Add("<mob2>");
                wcourtag.Items.Add("<mob3>");
                wcourtag.Items.Add("<mob4>");
                wcourtag.Items.Add("<mob5>");
                wcourtag.Items.Add("<mob>");
                wcourtag.Items.Add("<s>".ToLower());
                wcourtag.Items.Add("<sgst>");
                wcourtag.Items.Add("<ss>".ToLower());
                wcourtag.Items.Add("<t>".ToLower());
                wcourtag.Items.Add("<total>");
                wcourtag.Items.Add("<totaltax>");
                wcourtag.Items.Add("<tt>".ToLower());
                wcourtag.Items.Add("<url>");
                wcourtag.Items.Add("<value1>");
                wcourtag.Items.Add("<value2>");
                wcourtag.Items.Add("<value3>");
                wcourtag.Items.Add("<value4>");
                wcourtag.Items.Add("<value>".ToLower());
                wcourtag.Items.Add("<y>".ToLower());
                wcourtag.Items.Add("<yy>".ToLower());
                wcourtag.Items.Add("<yyy>".ToLower());
                wcourtag.Items.Add("<yyyy>".ToLower());
                wcourtag.Items.Add("<yyyyy>".ToLower());
                wcourtag.Items.Add("<z>".ToLower());
                wcourtag.Items.Add("<zz>".ToLower());
                wcourtag.Items.Add("<zzz>".ToLower());

                try
                {
                    DataTable dt = new DataTable();
                    // RegexTbl names are appended after the fixed tags in ascending ID order.
                    // Nothing removes duplicates, so a name that equals a fixed tag, or a name in
                    // the other table, appears twice.
                    dt = SqliteDatabaseOperation.Select("Select * from RegexTbl order by ID asc ");
                    if (dt != null)
                    {
                        if (dt.Rows.Count > 0)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                try
                                {
                                    // Blank names are skipped and the rest are added trimmed. A
                                    // row that throws, for example on a missing Name column, is
                                    // passed over while the remaining rows are still added.
                                    if (dt.Rows[i]["Name"].ToString().Trim() != "")
                                    {
                                        wcourtag.Items.Add(dt.Rows[i]["Name"].ToString().Trim());
                                    }
                                }
                                catch { }
                            }
                        }

                    }
                }
                catch { }

                try
                {
                    DataTable dt = new DataTable();
                    // SplitGrammerTbl names follow the RegexTbl names, again in ID order. If this
                    // query fails, the fixed tags and the RegexTbl names already added stay in the
                    // list.
                    dt = SqliteDatabaseOperation.Select("Select * from SplitGrammerTbl order by ID asc ");
                    if (dt != null)
                    {
                        if (dt.Rows.Count > 0)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                try
                                {
                                    // The same blank-name and trimming rules as for RegexTbl apply
                                    // here.
                                    if (dt.Rows[i]["Name"].ToString().Trim() != "")
                                    {
                                        wcourtag.Items.Add(dt.Rows[i]["Name"].ToString().Trim());
                                    }
                                }
                                catch { }
                            }
                        }

                    }
                }
                catch { }
            }
            catch {
             
            }
        }
        #endregion------Wsutag
    }
}
