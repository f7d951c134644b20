/*
 * Fills placeholder tags from values parsed out of a PDF, and sends messages to the phone numbers
 * found in that PDF through an HTTP messaging API. SendMsg first makes sure the shared
 * Program.readPdfAndCheckGrammerPojo holds a parse of filePath. It then gathers numbers from the
 * parse's static fields and from dynamic patterns flagged isMob, falls back to a typed-in number
 * or a configured list, and reduces them to distinct digit strings. For each row of the
 * WhatsAppLiveSettings table it posts either a plain message or a template payload built from
 * SQLite tables, calling GetString for each tag and JsonEscape before splicing text into JSON.
 * GetString reads the same shared parse state, so it gives parsed values only after that parse has
 * run.
 */
using System;
using System.Net;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System.Data;

namespace JaldaRo
{
    /// <summary>
    /// Holds no fields of its own. Both public methods work on static Program settings and on the
    /// shared parse result, so an instance carries no state between calls apart from that shared
    /// data, and a new instance behaves exactly like an old one.
    /// </summary>
    public class SendWhatsAppLive
    {
        /// <summary>
        /// Resolves one tag to text from the shared parse. It first takes whatever ReturnDate gives
        /// for the tag, then the static field for a known tag name, then every dynamic pattern of
        /// grammer and of grammerSplit whose name equals the tag. Each later match overwrites an
        /// earlier one, so a grammerSplit pattern wins over a grammer pattern and either wins over
        /// a static field. Tags are compared trimmed and lowercased, so " Mob " and "MOB" both
        /// select Mobile. A null tag makes every comparison throw, which leaves the result empty
        /// and therefore Program.grammerNOT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetString(string tag, string url, string DateFormat)
        {
            // Starts empty on purpose: the check at the end of the method turns a value that is
            // still empty into Program.grammerNOT. That covers no parse, no matching tag and a
            // matched but empty value alike.
            string returnValue = "";
            try
            {
                // Without a parse result the whole lookup is skipped and the method falls straight
                // through to the grammerNOT default at the end.
                if (Program.readPdfAndCheckGrammerPojo != null)
                {
                    // The grammer pass has its own try, so an exception anywhere inside it is
                    // swallowed and the grammerSplit pass below still runs. A value assigned
                    // before the exception stays in returnValue.
                    try
                    {
                        if (Program.readPdfAndCheckGrammerPojo.grammer != null)
                        {
                            // Status false means the document did not match this grammar. In that
                            // case neither the static fields nor the dynamic patterns of grammer
                            // are consulted, and only grammerSplit can supply a value.
                            if (Program.readPdfAndCheckGrammerPojo.grammer.Status)
                            {
                                if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo != null)
                                {
                                    ReplaceMethods rpm = new ReplaceMethods();
                                    // ReturnDate gets the trimmed, lowercased tag and the format
                                    // first. Its result stands only when none of the checks below
                                    // matches the tag, because every matching check assigns
                                    // returnValue again.
                                    returnValue = rpm.ReturnDate(tag.ToString().Trim().ToLower(), DateFormat);
                                    // The tag url returns the url argument unchanged. SendMsg
                                    // passes its res argument here, so a template can embed that
                                    // link through an ordinary tag lookup.
                                    try { if (tag.ToString().Trim().ToLower() == "url") { returnValue = url; } } catch { }
                                    // Each static check compares the normalised tag with one fixed
                                    // name and copies the trimmed field. A null field makes
                                    // ToString throw, the empty catch swallows it, and returnValue
                                    // keeps what it had, normally the ReturnDate result. The fixed
                                    // names are all distinct, so at most one of these checks
                                    // assigns for a given tag.
                                    try { if (tag.ToString().Trim().ToLower() == "address") { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.address.ToString().Trim(); } } catch { }
                                    try { if (tag.ToString().Trim().ToLower() == "baddress") { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.baddress.ToString().Trim(); } } catch { }
                                    try { if (tag.ToString().Trim().ToLower() == "caddress") { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.caddress.ToString().Trim(); } } catch { }
                                    try { if (tag.ToString().Trim().ToLower() == "cess") { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.Cess.ToString().Trim(); } } catch { }
                                    try { if (tag.ToString().Trim().ToLower() == "cgst") { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.CentralGst.ToString().Trim(); } } catch { }
                                    // Date tags are reformatted only when DateFormat is non-blank.
                                    // The field is parsed with Convert.ToDateTime under the
                                    // current culture and printed with the custom format, so a
                                    // DateFormat of dd-MM-yyyy gives day, month and year separated
                                    // by dashes. If parsing or formatting fails, the inner catch
                                    // returns the trimmed raw text instead, so the value is never
                                    // lost to a bad format.
                                    try { if (tag.ToString().Trim().ToLower() == "date") { try { if (DateFormat.ToString().Trim() != "") { returnValue = System.Convert.ToDateTime(Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.Date.ToString().Trim()).ToString(DateFormat); } else { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.Date.ToString().Trim(); } } catch { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.Date.ToString().Trim(); } } } catch { }
                                    // The four date-like tags date, date1, ddate and ddate1 are
                                    // the only static tags that honour DateFormat. Every other
                                    // static tag returns the raw trimmed text even when the caller
                                    // supplies a format.
                                    try { if (tag.ToString().Trim().ToLower() == "date1") { try { if (DateFormat.ToString().Trim() != "") { returnValue = System.Convert.ToDateTime(Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.date1.ToString().Trim()).ToString(DateFormat); } else { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.date1.ToString().Trim(); } } catch { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.date1.ToString().Trim(); } } } catch { }
                                    try { if (tag.ToString().Trim().ToLower() == "dcess") { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dcess.ToString().Trim(); } } catch { }
                                    try { if (tag.ToString().Trim().ToLower() == "dcgst") { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.DiscountCentralGst.ToString().Trim(); } } catch { }
                                    try { if (tag.ToString().Trim().ToLower() == "ddate") { try { if (DateFormat.ToString().Trim() != "") { returnValue = System.Convert.ToDateTime(Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.ddate.ToString().Trim()).ToString(DateFormat); } else { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.ddate.ToString().Trim(); } } catch { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.ddate.ToString().Trim(); } } } catch { }
                                    try { if (tag.ToString().Trim().ToLower() == "ddate1") { try { if (DateFormat.ToString().Trim() != "") { returnValue = System.Convert.ToDateTime(Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.ddate1.ToString().Trim()).ToString(DateFormat); } else { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.ddate1.ToString().Trim(); } } catch { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.ddate1.ToString().Trim(); } } } catch { }
                                    try { if (tag.ToString().Trim().ToLower() == "ddiscount") { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.ddiscount.ToString().Trim(); } } catch { }
                                    try { if (tag.ToString().Trim().ToLower() == "dhsn") { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.DiscountHsnCode.ToString().Trim(); } } catch { }
                                    try { if (tag.ToString().Trim().ToLower() == "digst") { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.digst.ToString().Trim(); } } catch { }
                                    try { if (tag.ToString().Trim().ToLower() == "dinvoice") { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dinvoice.ToString().Trim(); } } catch { }
                                    try { if (tag.ToString().Trim().ToLower() == "discount") { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.discount.ToString().Trim(); } } catch { }
                                    // dmob maps to the DiscountMobile field, while dmob1 to dmob5
                                    // map to fields with their own names. SendMsg reads these same
                                    // fields, together with Mobile and AlternateMobile1 to 5, when
                                    // it collects recipients.
                                    try { if (tag.ToString().Trim().ToLower() == "dmob") { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.DiscountMobile.ToString().Trim(); } } catch { }
                                    try { if (tag.ToString().Trim().ToLower() == "dmob1") { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dmob1.ToString().Trim(); } } catch { }
                                    try { if (tag.ToString().Trim().ToLower() == "dmob2") { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dmob2.ToString().Trim(); } } catch { }
                                    try { if (tag.ToString().Trim().ToLower() == "dmob3") { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dmob3.ToString().Trim(); } } catch { }
                                    try { if (tag.ToString().Trim().ToLower() == "dmob4") { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dmob4.ToString().Trim(); } } catch { }
                                    try { if (tag.ToString().Trim().ToLower() == "dmob5") { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dmob5.ToString().Trim(); } } catch { }
                                    try { if (tag.ToString().Trim().ToLower() == "dsgst") { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.DiscountStateGst.ToString().Trim(); } } catch { }
                                    try { if (tag.ToString().Trim().ToLower() == "dtotal") { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dtotal.ToString().Trim(); } } catch { }
                                    try { if (tag.ToString().Trim().ToLower() == "dtotaltax") { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dtotaltax.ToString().Trim(); } } catch { }
                                    try { if (tag.ToString().Trim().ToLower() == "dvalue") { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dvalue.ToString().Trim(); } } catch { }
                                    try { if (tag.ToString().Trim().ToLower() == "dvalue1") { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dvalue1.ToString().Trim(); } } catch { }
                                    try { if (tag.ToString().Trim().ToLower() == "dvalue2") { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dvalue2.ToString().Trim(); } } catch { }
                                    try { if (tag.ToString().Trim().ToLower() == "dvalue3") { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dvalue3.ToString().Trim(); } } catch { }
                                    try { if (tag.ToString().Trim().ToLower() == "dvalue4") { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dvalue4.ToString().Trim(); } } catch { }
                                    try { if (tag.ToString().Trim().ToLower() == "email") { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.email.ToString().Trim(); } } catch { }
                                    try { if (tag.ToString().Trim().ToLower() == "email1") { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.email1.ToString().Trim(); } } catch { }
                                    try { if (tag.ToString().Trim().ToLower() == "email2") { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.email2.ToString().Trim(); } } catch { }
                                    try { if (tag.ToString().Trim().ToLower() == "email3") { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.email3.ToString().Trim(); } } catch { }
                                    try { if (tag.ToString().Trim().ToLower() == "hsn") { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.HsnCode.ToString().Trim(); } } catch { }
                                    try { if (tag.ToString().Trim().ToLower() == "igst") { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.IntegratedGst.ToString().Trim(); } } catch { }
                                    try { if (tag.ToString().Trim().ToLower() == "invoice") { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.invoice.ToString().Trim(); } } catch { }
                                    // mob and mob1 to mob5 map to Mobile and AlternateMobile1 to
                                    // 5. A template can therefore show a number that is also one
                                    // of the recipients, in the raw form stored in the parse,
                                    // before any digit filtering.
                                    try { if (tag.ToString().Trim().ToLower() == "mob") { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.Mobile.ToString().Trim(); } } catch { }
                                    try { if (tag.ToString().Trim().ToLower() == "mob1") { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.AlternateMobile1.ToString().Trim(); } } catch { }
                                    try { if (tag.ToString().Trim().ToLower() == "mob2") { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.AlternateMobile2.ToString().Trim(); } } catch { }
                                    try { if (tag.ToString().Trim().ToLower() == "mob3") { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.AlternateMobile3.ToString().Trim(); } } catch { }
                                    try { if (tag.ToString().Trim().ToLower() == "mob4") { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.AlternateMobile4.ToString().Trim(); } } catch { }
                                    try { if (tag.ToString().Trim().ToLower() == "mob5") { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.AlternateMobile5.ToString().Trim(); } } catch { }
                                    try { if (tag.ToString().Trim().ToLower() == "sgst") { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.StateGst.ToString().Trim(); } } catch { }
                                    try { if (tag.ToString().Trim().ToLower() == "total") { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.total.ToString().Trim(); } } catch { }
                                    try { if (tag.ToString().Trim().ToLower() == "totaltax") { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.totaltax.ToString().Trim(); } } catch { }
                                    try { if (tag.ToString().Trim().ToLower() == "value") { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.value.ToString().Trim(); } } catch { }
                                    try { if (tag.ToString().Trim().ToLower() == "value1") { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.value1.ToString().Trim(); } } catch { }
                                    try { if (tag.ToString().Trim().ToLower() == "value2") { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.value2.ToString().Trim(); } } catch { }
                                    try { if (tag.ToString().Trim().ToLower() == "value3") { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.value3.ToString().Trim(); } } catch { }
                                    try { if (tag.ToString().Trim().ToLower() == "value4") { returnValue = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.value4.ToString().Trim(); } } catch { }
                                }

                                // Dynamic patterns are checked even when staticGrammerPojo is
                                // null; only grammer itself and its Status gate this part of the
                                // lookup.
                                if (Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos != null)
                                {
                                    if (Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos.Length != 0)
                                    {
                                        // Every pattern is fully transformed before its name is
                                        // compared with the tag, so patterns that are never
                                        // requested are still built and then discarded. When
                                        // several patterns share the tag's name, the last one in
                                        // the array is the value returned.
                                        for (int i = 0; i < Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos.Length; i++)
                                        {
                                            try
                                            {
                                                string replaceValue = "";
                                                // Reading a null joinOther, subStringStart,
                                                // subStringEnd, appendFirst or appendLast throws
                                                // here. The outer catch of this iteration then
                                                // assigns grammerNOT only if this pattern's name is
                                                // the requested tag; otherwise the pattern is simply
                                                // ignored.
                                                string joinOther = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].joinOther.ToString();
                                                string subStringStart = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].subStringStart.ToString();
                                                string subStringEnd = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].subStringEnd.ToString();
                                                string appendFirst = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].appendFirst.ToString();
                                                string appendLast = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].appendLast.ToString();

                                                int intValue = 0;
                                                bool isNumberStart = false;
                                                bool isNumberEnd = false;

                                                // A non-blank joinOther is a comma-separated list of
                                                // pattern names whose values are concatenated in
                                                // list order, and this pattern's own value is then
                                                // not used at all. For example, joinOther code,num
                                                // where code holds AB and num holds 123 with an
                                                // appendFirst of - gives AB-123 before this
                                                // pattern's own trimming and wrapping.
                                                if (joinOther.ToString().Trim() != "")
                                                {
                                                    // Split keeps blank entries, so a trailing comma
                                                    // adds an empty name. That name matches only a
                                                    // pattern whose trimmed name is itself empty.
                                                    string[] joinOthers = joinOther.Split(new char[] { ',' });

                                                    // String.Split returns at least one element, so this
                                                    // branch runs whenever joinOther is non-blank.
                                                    if (joinOthers.Length != 0)
                                                    {
                                                        string tempStringAllForJoin = "";

                                                        for (int j = 0; j < joinOthers.Length; j++)
                                                        {
                                                            try
                                                            {
                                                                // Every pattern is scanned for each listed name, so
                                                                // a name shared by several patterns contributes each
                                                                // of their values in array order, and a name
                                                                // matching none contributes nothing. The scan
                                                                // includes the current pattern, so a pattern can
                                                                // list its own name and join its own value.
                                                                for (int k = 0; k < Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos.Length; k++)
                                                                {
                                                                    string jointempstring = "";

                                                                    try
                                                                    {
                                                                        // Names are compared trimmed and case-insensitively,
                                                                        // the same way the requested tag is compared with
                                                                        // pattern names.
                                                                        if (Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[k].name.ToString().Trim().ToLower() == joinOthers[j].ToString().Trim().ToLower())
                                                                        {
                                                                            // Patterns whose trimmed value is empty are skipped
                                                                            // entirely, so their own prefix and suffix are not
                                                                            // added either and an empty part leaves no trace in
                                                                            // the joined text.
                                                                            if (Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[k].value.ToString().Trim().ToLower() != "")
                                                                            {
                                                                                // Joined parts are trimmed before use, unlike a
                                                                                // pattern's own value taken without joinOther, which
                                                                                // keeps its surrounding spaces.
                                                                                jointempstring = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[k].value.ToString().Trim();

                                                                                string ssstart = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[k].subStringStart.ToString();
                                                                                string ssend = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[k].subStringEnd.ToString();
                                                                                string afirst = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[k].appendFirst.ToString();
                                                                                string asend = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[k].appendLast.ToString();

                                                                                int intvalstring = 0;
                                                                                bool isNumberssstart = false;
                                                                                bool isNumbersend = false;

                                                                                // A joined value is cut with its own pattern's
                                                                                // settings before joining, exactly as if it were
                                                                                // requested on its own. The outer pattern's settings
                                                                                // then act on the joined result a second time.
                                                                                if (int.TryParse(ssstart, out intvalstring))
                                                                                {
                                                                                    isNumberssstart = true;
                                                                                }

                                                                                // intvalstring is only a scratch output for
                                                                                // TryParse; the numbers are read again from the
                                                                                // strings by Convert.ToInt32 below.
                                                                                if (int.TryParse(ssend, out intvalstring))
                                                                                {
                                                                                    isNumbersend = true;
                                                                                }

                                                                                if (isNumbersend & isNumberssstart)
                                                                                {
                                                                                    // Substring takes a start index and a length, so
                                                                                    // subStringEnd acts as a character count: start 2
                                                                                    // and end 3 on ABCDEFGH give CDE. A range past the
                                                                                    // end throws, and the empty catch leaves the value
                                                                                    // uncut.
                                                                                    try { jointempstring = jointempstring.Substring(System.Convert.ToInt32(ssstart), System.Convert.ToInt32(ssend)); } catch { }
                                                                                }

                                                                                // The prefix and suffix are added only when they are
                                                                                // non-blank after trimming, but the untrimmed text
                                                                                // is what gets added, so spaces inside them are
                                                                                // kept.
                                                                                if (afirst.ToString().Trim() != "")
                                                                                {
                                                                                    jointempstring = afirst + jointempstring;
                                                                                }

                                                                                if (asend.ToString().Trim() != "")
                                                                                {
                                                                                    jointempstring = jointempstring + asend;
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                    catch
                                                                    {

                                                                    }

                                                                    // Runs for every k, but jointempstring is non-empty
                                                                    // only for a matching pattern with a value, so
                                                                    // patterns that do not match add nothing.
                                                                    tempStringAllForJoin = tempStringAllForJoin + jointempstring;
                                                                }
                                                            }
                                                            catch
                                                            {

                                                            }
                                                        }

                                                        // The joined text replaces the value outright; when
                                                        // no listed name has a value it is an empty string.
                                                        replaceValue = tempStringAllForJoin;
                                                    }
                                                }
                                                else
                                                {
                                                    // Without joinOther the pattern's own value is used
                                                    // untrimmed. A null value throws here and is handled
                                                    // by the catch of this iteration.
                                                    replaceValue = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].value.ToString();
                                                }


                                                // Both bounds must parse as integers before any
                                                // cutting happens. A blank or non-numeric bound on
                                                // either side leaves the whole value.
                                                if (int.TryParse(subStringStart, out intValue))
                                                {
                                                    isNumberStart = true;
                                                }

                                                if (int.TryParse(subStringEnd, out intValue))
                                                {
                                                    isNumberEnd = true;
                                                }

                                                if (isNumberEnd & isNumberStart)
                                                {
                                                    // Example: value INV-00042 with start 4 and end 5
                                                    // gives 00042. When the value is shorter than start
                                                    // plus length, the call throws and the value stays
                                                    // whole.
                                                    try { replaceValue = replaceValue.Substring(System.Convert.ToInt32(subStringStart), System.Convert.ToInt32(subStringEnd)); } catch { }
                                                }

                                                // In this lookup the prefix and suffix are added
                                                // even to an empty value, so an empty joined result
                                                // can come back as just prefix plus suffix.
                                                // SendMsg's recipient gathering adds them only to
                                                // non-empty values.
                                                if (appendFirst.ToString().Trim() != "")
                                                {
                                                    replaceValue = appendFirst + replaceValue;
                                                }

                                                if (appendLast.ToString().Trim() != "")
                                                {
                                                    replaceValue = replaceValue + appendLast;
                                                }

                                                try
                                                {
                                                    // Only the pattern whose name equals the tag changes
                                                    // returnValue; all other patterns are built and then
                                                    // dropped.
                                                    if (tag.ToString().Trim().ToLower() == Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].name.ToString().Trim().ToLower())
                                                    {
                                                        // Any pattern whose name contains date, such as
                                                        // invoicedate, is reformatted with DateFormat when
                                                        // one is given. It falls back to the unformatted
                                                        // value when Convert.ToDateTime cannot parse it or
                                                        // the format is invalid.
                                                        if (Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].name.ToString().Trim().ToLower().Contains("date"))
                                                        {
                                                            try
                                                            {
                                                                if (DateFormat.ToString().Trim() != "")
                                                                {
                                                                    returnValue = System.Convert.ToDateTime(replaceValue).ToString(DateFormat);
                                                                }
                                                                else
                                                                {
                                                                    returnValue = replaceValue;
                                                                }
                                                            }
                                                            catch
                                                            {
                                                                returnValue = replaceValue;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            returnValue = replaceValue;
                                                        }
                                                    }
                                                }
                                                catch
                                                {
                                                    // Reached only if the comparison above throws, that
                                                    // is for a null tag or a null pattern name. The same
                                                    // comparison then throws again here, and that
                                                    // exception moves on to the next catch out.
                                                    if (tag.ToString().Trim().ToLower() == Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].name.ToString().Trim().ToLower())
                                                    {
                                                        returnValue = Program.grammerNOT;
                                                    }
                                                }
                                            }
                                            catch
                                            {
                                                // This comparison has no try of its own. If it
                                                // throws because the tag or this pattern's name is
                                                // null, the exception leaves the loop, the grammer
                                                // pass's catch swallows it, and the remaining
                                                // grammer patterns are not examined.
                                                if (tag.ToString().Trim().ToLower() == Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].name.ToString().Trim().ToLower())
                                                {
                                                    returnValue = Program.grammerNOT;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch
                    {

                    }

                    // The grammerSplit pass repeats the dynamic-pattern lookup over a second
                    // grammar that has no static part. It runs after the grammer pass, so a
                    // matching name here overrides any value found there, and it runs even when
                    // grammer failed.
                    try
                    {
                        if (Program.readPdfAndCheckGrammerPojo.grammerSplit != null)
                        {
                            if (Program.readPdfAndCheckGrammerPojo.grammerSplit.Status)
                            {
                                if (Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos != null)
                                {
                                    if (Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos.Length != 0)
                                    {
                                        // Patterns here are joined only with other grammerSplit
                                        // patterns; a joinOther name never reaches into grammer.
                                        for (int i = 0; i < Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos.Length; i++)
                                        {
                                            try
                                            {
                                                string replaceValue = "";
                                                string joinOther = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[i].joinOther.ToString();
                                                string subStringStart = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[i].subStringStart.ToString();
                                                string subStringEnd = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[i].subStringEnd.ToString();
                                                string appendFirst = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[i].appendFirst.ToString();
                                                string appendLast = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[i].appendLast.ToString();

                                                int intValue = 0;
                                                bool isNumberStart = false;
                                                bool isNumberEnd = false;

                                                if (joinOther.ToString().Trim() != "")
                                                {
                                                    // The same comma splitting applies, including blank
                                                    // entries from doubled or trailing commas.
                                                    string[] joinOthers = joinOther.Split(new char[] { ',' });

                                                    if (joinOthers.Length != 0)
                                                    {
                                                        string tempStringAllForJoin = "";

                                                        for (int j = 0; j < joinOthers.Length; j++)
                                                        {
                                                            try
                                                            {
                                                                // Scans all grammerSplit patterns for each listed
                                                                // name, appending every match in array order.
                                                                for (int k = 0; k < Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos.Length; k++)
                                                                {
                                                                    string jointempstring = "";

                                                                    try
                                                                    {
                                                                        if (Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[k].name.ToString().Trim().ToLower() == joinOthers[j].ToString().Trim().ToLower())
                                                                        {
                                                                            if (Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[k].value.ToString().Trim().ToLower() != "")
                                                                            {
                                                                                jointempstring = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[k].value.ToString().Trim();

                                                                                string ssstart = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[k].subStringStart.ToString();
                                                                                string ssend = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[k].subStringEnd.ToString();
                                                                                string afirst = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[k].appendFirst.ToString();
                                                                                string asend = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[k].appendLast.ToString();

                                                                                int intvalstring = 0;
                                                                                bool isNumberssstart = false;
                                                                                bool isNumbersend = false;

                                                                                if (int.TryParse(ssstart, out intvalstring))
                                                                                {
                                                                                    isNumberssstart = true;
                                                                                }

                                                                                if (int.TryParse(ssend, out intvalstring))
                                                                                {
                                                                                    isNumbersend = true;
                                                                                }

                                                                                if (isNumbersend & isNumberssstart)
                                                                                {
                                                                                    // Start index plus length, as in the grammer pass;
                                                                                    // an out-of-range cut is skipped and the part stays
                                                                                    // whole.
                                                                                    try { jointempstring = jointempstring.Substring(System.Convert.ToInt32(ssstart), System.Convert.ToInt32(ssend)); } catch { }
                                                                                }

                                                                                if (afirst.ToString().Trim() != "")
                                                                                {
                                                                                    jointempstring = afirst + jointempstring;
                                                                                }

                                                                                if (asend.ToString().Trim() != "")
                                                                                {
                                                                                    jointempstring = jointempstring + asend;
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                    catch
                                                                    {

                                                                    }

                                                                    // Only a matching pattern with a value adds text
                                                                    // here; the rest append empty strings.
                                                                    tempStringAllForJoin = tempStringAllForJoin + jointempstring;
                                                                }
                                                            }
                                                            catch
                                                            {

                                                            }
                                                        }

                                                        replaceValue = tempStringAllForJoin;
                                                    }
                                                }
                                                else
                                                {
                                                    // As in the grammer pass, a value without joinOther
                                                    // is taken untrimmed.
                                                    replaceValue = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[i].value.ToString();
                                                }


                                                if (int.TryParse(subStringStart, out intValue))
                                                {
                                                    isNumberStart = true;
                                                }

                                                if (int.TryParse(subStringEnd, out intValue))
                                                {
                                                    isNumberEnd = true;
                                                }

                                                if (isNumberEnd & isNumberStart)
                                                {
                                                    // Same start-plus-length cut as the grammer pass,
                                                    // with an out-of-range value left whole.
                                                    try { replaceValue = replaceValue.Substring(System.Convert.ToInt32(subStringStart), System.Convert.ToInt32(subStringEnd)); } catch { }
                                                }

                                                // Prefix and suffix are added even when replaceValue
                                                // is empty, matching the grammer pass.
                                                if (appendFirst.ToString().Trim() != "")
                                                {
                                                    replaceValue = appendFirst + replaceValue;
                                                }

                                                if (appendLast.ToString().Trim() != "")
                                                {
                                                    replaceValue = replaceValue + appendLast;
                                                }

                                                try
                                                {
                                                    // A match here overwrites anything the static fields
                                                    // or grammer produced for the same tag.
                                                    if (tag.ToString().Trim().ToLower() == Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[i].name.ToString().Trim().ToLower())
                                                    {

                                                        // Date-named patterns in grammerSplit get the same
                                                        // format-or-raw handling as those in grammer.
                                                        if (Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[i].name.ToString().Trim().ToLower().Contains("date"))
                                                        {
                                                            try
                                                            {
                                                                if (DateFormat.ToString().Trim() != "")
                                                                {
                                                                    returnValue = System.Convert.ToDateTime(replaceValue).ToString(DateFormat);
                                                                }
                                                                else
                                                                {
                                                                    returnValue = replaceValue;
                                                                }
                                                            }
                                                            catch
                                                            {
                                                                returnValue = replaceValue;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            returnValue = replaceValue;
                                                        }
                                                    }
                                                }
                                                catch
                                                {
                                                    if (tag.ToString().Trim().ToLower() == Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[i].name.ToString().Trim().ToLower())
                                                    {
                                                        returnValue = Program.grammerNOT;
                                                    }
                                                }
                                            }
                                            catch
                                            {
                                                // Unlike the grammer pass, the comparison in this
                                                // catch sits in its own try, so a null name here
                                                // only skips this pattern and the loop continues
                                                // with the next one.
                                                try
                                                {
                                                    if (tag.ToString().Trim().ToLower() == Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[i].name.ToString().Trim().ToLower())
                                                    {
                                                        returnValue = Program.grammerNOT;
                                                    }
                                                }
                                                catch
                                                {
                                                }
                                            }
                                        }
                                    }
                                }
                            }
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

            // This replacement is the only place an empty result is turned into
            // Program.grammerNOT. Callers that splice the result into a message therefore get that
            // text for any unresolved tag.
            if (returnValue == "")
            {
                returnValue = Program.grammerNOT;
            }

            return returnValue;
        }

        /// <summary>
        /// Escapes text for splicing between quotes in hand-built JSON. JsonConvert.ToString
        /// returns a complete JSON string literal with surrounding double quotes, and the Substring
        /// drops the first and last characters, leaving only the escaped content. For the input a"b
        /// the literal is "a\"b" and the result is a\"b. Null is treated as empty and yields an
        /// empty string.
        /// </summary>
        private static string JsonEscape(string value)
        {
            string quoted = JsonConvert.ToString(value ?? "");
            return quoted.Substring(1, quoted.Length - 2);
        }

        /// <summary>
        /// Sends the message for one PDF. filePath is the PDF that is parsed and, when needed,
        /// rendered to an image. res is a link used as the url tag value, as the document header
        /// link and as the default button suffix. Failures inside are reported as notifications
        /// rather than thrown, and anything that escapes the inner handlers ends in the final
        /// catch, which shows its message.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SendMsg(string filePath, string res)
        {
            // Declared once for the whole call. Once it holds a non-blank link, later image
            // headers and image buttons, in this and later settings rows, reuse it without
            // rendering and uploading again.
            string uploadedImageUrl = "";

            try
            {
                // Shows a start notice. Each InitNotification call in this method sits in its own
                // try, so a display failure does not stop the send.
                try { InitNotification ini = new InitNotification(); ini.Init("Send WhatsApp Msg", Program.successmsgshow, Program.opentimenotshow); } catch { }

                // l collects raw recipient numbers in discovery order; duplicates and formatting
                // are left for the digit normalisation further down.
                List<string> l = new List<string>();
                try
                {
                    // An existing parse is reused only when the shared result exists and its
                    // Status is true; otherwise the PDF is parsed again with
                    // ReadPdfAndCheckGrammer.read.
                    if (Program.readPdfAndCheckGrammerPojo != null)
                    {
                        if (Program.readPdfAndCheckGrammerPojo.Status)
                        {

                        }
                        else
                        {
                            // The checks below read Program.readPdfAndCheckGrammerPojo again, so
                            // they see this new parse only if read stores its result in that
                            // shared field.
                            ReadPdfAndCheckGrammer readPdfAndCheckGrammer = new ReadPdfAndCheckGrammer();
                            readPdfAndCheckGrammer.read(filePath);
                        }
                    }
                    else
                    {
                        ReadPdfAndCheckGrammer readPdfAndCheckGrammer = new ReadPdfAndCheckGrammer();
                        readPdfAndCheckGrammer.read(filePath);
                    }

                    // From here on, the numbers come from the same shared parse that GetString
                    // later reads for tag values, so recipients and message content describe the
                    // same document.
                    if (Program.readPdfAndCheckGrammerPojo != null)
                    {
                        try
                        {
                            if (Program.readPdfAndCheckGrammerPojo.grammer != null)
                            {
                                // A failed grammar match gives the Not Matched Your Grammer notice
                                // and no numbers from grammer, but grammerSplit is still examined
                                // afterwards.
                                if (Program.readPdfAndCheckGrammerPojo.grammer.Status)
                                {
                                    if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo != null)
                                    {
                                        // Twelve static number fields are read in a fixed order:
                                        // Mobile, AlternateMobile1 to 5, DiscountMobile, then
                                        // dmob1 to dmob5. Null and blank fields are skipped, and
                                        // values are trimmed but otherwise kept as parsed.
                                        if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.Mobile != null) { if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.Mobile.ToString().Trim() != "") { l.Add(Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.Mobile.ToString().Trim()); } }
                                        if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.AlternateMobile1 != null) { if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.AlternateMobile1.ToString().Trim() != "") { l.Add(Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.AlternateMobile1.ToString().Trim()); } }
                                        if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.AlternateMobile2 != null) { if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.AlternateMobile2.ToString().Trim() != "") { l.Add(Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.AlternateMobile2.ToString().Trim()); } }
                                        if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.AlternateMobile3 != null) { if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.AlternateMobile3.ToString().Trim() != "") { l.Add(Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.AlternateMobile3.ToString().Trim()); } }
                                        if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.AlternateMobile4 != null) { if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.AlternateMobile4.ToString().Trim() != "") { l.Add(Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.AlternateMobile4.ToString().Trim()); } }
                                        if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.AlternateMobile5 != null) { if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.AlternateMobile5.ToString().Trim() != "") { l.Add(Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.AlternateMobile5.ToString().Trim()); } }
                                        if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.DiscountMobile != null) { if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.DiscountMobile.ToString().Trim() != "") { l.Add(Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.DiscountMobile.ToString().Trim()); } }
                                        if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dmob1 != null) { if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dmob1.ToString().Trim() != "") { l.Add(Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dmob1.ToString().Trim()); } }
                                        if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dmob2 != null) { if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dmob2.ToString().Trim() != "") { l.Add(Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dmob2.ToString().Trim()); } }
                                        if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dmob3 != null) { if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dmob3.ToString().Trim() != "") { l.Add(Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dmob3.ToString().Trim()); } }
                                        if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dmob4 != null) { if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dmob4.ToString().Trim() != "") { l.Add(Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dmob4.ToString().Trim()); } }
                                        if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dmob5 != null) { if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dmob5.ToString().Trim() != "") { l.Add(Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dmob5.ToString().Trim()); } }
                                    }

                                    // Dynamic patterns contribute numbers only when their isMob
                                    // text is true, compared trimmed and case-insensitively; all
                                    // other patterns are ignored in this gathering step.
                                    if (Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos != null)
                                    {
                                        if (Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos.Length != 0)
                                        {
                                            for (int i = 0; i < Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos.Length; i++)
                                            {
                                                try
                                                {
                                                    // A null isMob throws on ToString, and the empty
                                                    // catch of this iteration skips the pattern without
                                                    // affecting the others.
                                                    string isMob = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].isMob.ToString();

                                                    if (isMob.ToString().Trim().ToLower() == "true")
                                                    {
                                                        string replaceValue = "";
                                                        string joinOther = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].joinOther.ToString();
                                                        string subStringStart = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].subStringStart.ToString();
                                                        string subStringEnd = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].subStringEnd.ToString();
                                                        string appendFirst = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].appendFirst.ToString();
                                                        string appendLast = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].appendLast.ToString();

                                                        int intValue = 0;
                                                        bool isNumberStart = false;
                                                        bool isNumberEnd = false;

                                                        // The value is built with the same joinOther,
                                                        // substring and prefix and suffix rules as in
                                                        // GetString, so a number split across several
                                                        // patterns can be joined into one.
                                                        if (joinOther.ToString().Trim() != "")
                                                        {
                                                            string[] joinOthers = joinOther.Split(new char[] { ',' });

                                                            if (joinOthers.Length != 0)
                                                            {
                                                                string tempStringAllForJoin = "";

                                                                for (int j = 0; j < joinOthers.Length; j++)
                                                                {
                                                                    try
                                                                    {
                                                                        // Scans grammer patterns only; a listed name is
                                                                        // looked up by trimmed, case-insensitive comparison.
                                                                        for (int k = 0; k < Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos.Length; k++)
                                                                        {
                                                                            string jointempstring = "";

                                                                            try
                                                                            {
                                                                                if (Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[k].name.ToString().Trim().ToLower() == joinOthers[j].ToString().Trim().ToLower())
                                                                                {
                                                                                    if (Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[k].value.ToString().Trim().ToLower() != "")
                                                                                    {
                                                                                        jointempstring = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[k].value.ToString().Trim();

                                                                                        string ssstart = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[k].subStringStart.ToString();
                                                                                        string ssend = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[k].subStringEnd.ToString();
                                                                                        string afirst = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[k].appendFirst.ToString();
                                                                                        string asend = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[k].appendLast.ToString();

                                                                                        int intvalstring = 0;
                                                                                        bool isNumberssstart = false;
                                                                                        bool isNumbersend = false;

                                                                                        if (int.TryParse(ssstart, out intvalstring))
                                                                                        {
                                                                                            isNumberssstart = true;
                                                                                        }

                                                                                        if (int.TryParse(ssend, out intvalstring))
                                                                                        {
                                                                                            isNumbersend = true;
                                                                                        }

                                                                                        if (isNumbersend & isNumberssstart)
                                                                                        {
                                                                                            try { jointempstring = jointempstring.Substring(System.Convert.ToInt32(ssstart), System.Convert.ToInt32(ssend)); } catch { }
                                                                                        }

                                                                                        if (afirst.ToString().Trim() != "")
                                                                                        {
                                                                                            jointempstring = afirst + jointempstring;
                                                                                        }

                                                                                        if (asend.ToString().Trim() != "")
                                                                                        {
                                                                                            jointempstring = jointempstring + asend;
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                            catch
                                                                            {

                                                                            }

                                                                            tempStringAllForJoin = tempStringAllForJoin + jointempstring;
                                                                        }
                                                                    }
                                                                    catch
                                                                    {

                                                                    }
                                                                }

                                                                // An empty joined result here leads to no recipient,
                                                                // because of the emptiness check further on.
                                                                replaceValue = tempStringAllForJoin;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // A pattern's own value is used untrimmed; a null
                                                            // value throws and the pattern is skipped.
                                                            replaceValue = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].value.ToString();
                                                        }


                                                        if (int.TryParse(subStringStart, out intValue))
                                                        {
                                                            isNumberStart = true;
                                                        }

                                                        if (int.TryParse(subStringEnd, out intValue))
                                                        {
                                                            isNumberEnd = true;
                                                        }

                                                        // Both bounds must be integers; for example start 0
                                                        // and end 10 keep the first ten characters of a
                                                        // longer number and leave a shorter one whole.
                                                        if (isNumberEnd & isNumberStart)
                                                        {
                                                            try { replaceValue = replaceValue.Substring(System.Convert.ToInt32(subStringStart), System.Convert.ToInt32(subStringEnd)); } catch { }
                                                        }

                                                        // Here the prefix and suffix are applied only when
                                                        // the trimmed value is non-empty, so a pattern that
                                                        // yields nothing adds no recipient, not even a bare
                                                        // prefix such as a country code.
                                                        if (replaceValue.ToString().Trim() != "")
                                                        {
                                                            if (appendFirst.ToString().Trim() != "")
                                                            {
                                                                replaceValue = appendFirst + replaceValue;
                                                            }

                                                            if (appendLast.ToString().Trim() != "")
                                                            {
                                                                replaceValue = replaceValue + appendLast;
                                                            }

                                                            try
                                                            {
                                                                // The final value is trimmed but may still contain
                                                                // spaces or symbols; only the later digit filter
                                                                // removes them.
                                                                l.Add(replaceValue.ToString().Trim());
                                                            }
                                                            catch
                                                            {

                                                            }
                                                        }
                                                    }
                                                }
                                                catch
                                                {

                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // grammer.Status is false: the notice is shown and the
                                    // grammerSplit check below still runs.
                                    try { InitNotification ini = new InitNotification(); ini.Init("Not Matched Your Grammer", Program.successmsgshow, Program.opentimeformsgbox); } catch { }
                                }
                            }
                            else
                            {
                                // No grammer object at all gives the same notice as a failed
                                // match.
                                try { InitNotification ini = new InitNotification(); ini.Init("Not Matched Your Grammer", Program.successmsgshow, Program.opentimeformsgbox); } catch { }
                            }
                        }
                        catch
                        {

                        }

                        // Numbers from grammerSplit are appended after those from grammer, so they
                        // come later in the list and in the confirmation dialog.
                        try
                        {
                            if (Program.readPdfAndCheckGrammerPojo.grammerSplit != null)
                            {
                                if (Program.readPdfAndCheckGrammerPojo.grammerSplit.Status)
                                {
                                    if (Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos != null)
                                    {
                                        if (Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos.Length != 0)
                                        {
                                            // Each grammerSplit pattern is examined independently;
                                            // an exception in one only skips that pattern.
                                            for (int i = 0; i < Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos.Length; i++)
                                            {
                                                try
                                                {
                                                    // Same isMob rule as the grammer pass: only the text
                                                    // true, in any case, enables a pattern.
                                                    string isMob = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[i].isMob.ToString();

                                                    if (isMob.ToString().Trim().ToLower() == "true")
                                                    {
                                                        string replaceValue = "";
                                                        string joinOther = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[i].joinOther.ToString();
                                                        string subStringStart = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[i].subStringStart.ToString();
                                                        string subStringEnd = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[i].subStringEnd.ToString();
                                                        string appendFirst = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[i].appendFirst.ToString();
                                                        string appendLast = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[i].appendLast.ToString();

                                                        int intValue = 0;
                                                        bool isNumberStart = false;
                                                        bool isNumberEnd = false;

                                                        if (joinOther.ToString().Trim() != "")
                                                        {
                                                            string[] joinOthers = joinOther.Split(new char[] { ',' });

                                                            if (joinOthers.Length != 0)
                                                            {
                                                                string tempStringAllForJoin = "";

                                                                for (int j = 0; j < joinOthers.Length; j++)
                                                                {
                                                                    try
                                                                    {
                                                                        // Joins look only inside grammerSplit, in array
                                                                        // order.
                                                                        for (int k = 0; k < Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos.Length; k++)
                                                                        {
                                                                            string jointempstring = "";

                                                                            try
                                                                            {
                                                                                if (Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[k].name.ToString().Trim().ToLower() == joinOthers[j].ToString().Trim().ToLower())
                                                                                {
                                                                                    if (Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[k].value.ToString().Trim().ToLower() != "")
                                                                                    {
                                                                                        jointempstring = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[k].value.ToString().Trim();

                                                                                        string ssstart = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[k].subStringStart.ToString();
                                                                                        string ssend = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[k].subStringEnd.ToString();
                                                                                        string afirst = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[k].appendFirst.ToString();
                                                                                        string asend = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[k].appendLast.ToString();

                                                                                        int intvalstring = 0;
                                                                                        bool isNumberssstart = false;
                                                                                        bool isNumbersend = false;

                                                                                        if (int.TryParse(ssstart, out intvalstring))
                                                                                        {
                                                                                            isNumberssstart = true;
                                                                                        }

                                                                                        if (int.TryParse(ssend, out intvalstring))
                                                                                        {
                                                                                            isNumbersend = true;
                                                                                        }

                                                                                        if (isNumbersend & isNumberssstart)
                                                                                        {
                                                                                            try { jointempstring = jointempstring.Substring(System.Convert.ToInt32(ssstart), System.Convert.ToInt32(ssend)); } catch { }
                                                                                        }

                                                                                        if (afirst.ToString().Trim() != "")
                                                                                        {
                                                                                            jointempstring = afirst + jointempstring;
                                                                                        }

                                                                                        if (asend.ToString().Trim() != "")
                                                                                        {
                                                                                            jointempstring = jointempstring + asend;
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                            catch
                                                                            {

                                                                            }

                                                                            tempStringAllForJoin = tempStringAllForJoin + jointempstring;
                                                                        }
                                                                    }
                                                                    catch
                                                                    {

                                                                    }
                                                                }

                                                                replaceValue = tempStringAllForJoin;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            replaceValue = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[i].value.ToString();
                                                        }


                                                        if (int.TryParse(subStringStart, out intValue))
                                                        {
                                                            isNumberStart = true;
                                                        }

                                                        if (int.TryParse(subStringEnd, out intValue))
                                                        {
                                                            isNumberEnd = true;
                                                        }

                                                        if (isNumberEnd & isNumberStart)
                                                        {
                                                            try { replaceValue = replaceValue.Substring(System.Convert.ToInt32(subStringStart), System.Convert.ToInt32(subStringEnd)); } catch { }
                                                        }

                                                        // As in the grammer pass, a value that is empty
                                                        // after cutting adds no recipient and gets no prefix
                                                        // or suffix.
                                                        if (replaceValue.ToString().Trim() != "")
                                                        {
                                                            if (appendFirst.ToString().Trim() != "")
                                                            {
                                                                replaceValue = appendFirst + replaceValue;
                                                            }

                                                            if (appendLast.ToString().Trim() != "")
                                                            {
                                                                replaceValue = replaceValue + appendLast;
                                                            }

                                                            try
                                                            {
                                                                l.Add(replaceValue.ToString().Trim());
                                                            }
                                                            catch
                                                            {

                                                            }
                                                        }
                                                    }
                                                }
                                                catch
                                                {

                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // grammerSplit.Status is false: only a notice, and whatever
                                    // grammer supplied is kept.
                                    try { InitNotification ini = new InitNotification(); ini.Init("Not Matched Your Grammer", Program.successmsgshow, Program.opentimeformsgbox); } catch { }
                                }
                            }
                            else
                            {
                                try { InitNotification ini = new InitNotification(); ini.Init("Not Matched Your Grammer", Program.successmsgshow, Program.opentimeformsgbox); } catch { }
                            }
                        }
                        catch
                        {

                        }
                    }
                    else
                    {
                        // No parse result at all: a notice only, and l stays empty so the
                        // fallbacks below decide whether anything is sent.
                        try { InitNotification ini = new InitNotification(); ini.Init("Not Matched Your Grammer", Program.successmsgshow, Program.opentimeformsgbox); } catch { }
                    }

                }
                catch
                {

                }


                // First fallback: when no number was found and Program.openmobdialog is true, the
                // user is asked to type one in.
                if (l.Count <= 0)
                {

                    if (Program.openmobdialog.ToString().Trim().ToLower() == "true")
                    {
                        int len = 1;
                        try { len = System.Convert.ToInt32(Program.showmsgboxtype); } catch { len = 1; }

                        int counter;
                        bool passed = false;

                        // counter is passed to EnterMobile. It comes from
                        // Program.opentimeformsgbox, defaults to 20 when that is not an integer,
                        // and becomes 15 when it is below 1. For example, abc gives 20, 0 gives 15
                        // and 30 stays 30.
                        counter = 20;

                        try
                        {
                            counter = System.Convert.ToInt32(Program.opentimeformsgbox);
                        }
                        catch
                        {
                            counter = 20;
                        }

                        bool blnShowPasswordInTextBox = false;
                        if (counter < 1)
                        {
                            counter = 15;
                        }

                        AutoClosingMessageBox.Show("Not Found Mobile Number \n Please Enter Mobile Number and Click OK", "Text Extractor", 1500, MessageBoxButtons.OK, DialogResult.None);

                        // ShowDialog blocks until the user closes EnterMobile. Whatever GetMob
                        // returns is added after trimming, even when it is empty, which makes l
                        // non-empty and so skips the stored-list fallback.
                        EnterMobile pd = new EnterMobile(counter);
                        pd.ShowDialog();
                        l.Add(pd.GetMob().Trim());
                    }
                    else
                    {

                    }
                }

                // Second fallback: when l is still empty and Program.multiplesendmob is true, the
                // numbers stored in Program.mobilelistmultiple are used.
                if (l.Count <= 0)
                {
                    try
                    {
                        string multiplesendmob = "";

                        string confirmmultiplesend = "";

                        string multiplesendmobList = "";

                        // Each setting is read in its own try, so a null setting leaves its
                        // variable empty; lowercasing does not change digits.
                        try { multiplesendmob = Program.multiplesendmob.ToString().Trim().ToLower(); } catch { }
                        try { multiplesendmobList = Program.mobilelistmultiple.ToString().Trim().ToLower(); } catch { }
                        try { confirmmultiplesend = Program.confirmdialogmultiplesend.ToString().Trim().ToLower(); } catch { }

                        if (multiplesendmob.ToString().Trim().ToLower() == "true")
                        {
                            // The fixed list is saved with "@@" between numbers, and empty entries
                            // are dropped.
                            string[] mobNumbers = System.Text.RegularExpressions.Regex.Split(multiplesendmobList, "@@");

                            if (mobNumbers.Length != 0)
                            {
                                for (int i = 0; i < mobNumbers.Length; i++)
                                {
                                    try
                                    {
                                        // Entries are trimmed, so spaces around the separator do
                                        // not matter: 111 @@ 222 gives 111 and 222.
                                        if (mobNumbers[i].ToString().Trim() != "")
                                        {
                                            l.Add(mobNumbers[i].ToString().Trim());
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
                }


                // If every source came up empty, the method stops here after a notice, without
                // sending and without the Completed notice.
                if (l.Count <= 0)
                {
                    try { InitNotification ini = new InitNotification(); ini.Init("No Mobile Number Found", Program.opentimeformsgbox, Program.opentimenotshow); } catch { }
                    return;
                }

                List<string> fl = new List<string>();

                if (l.Count > 0)
                {
                    List<string> tempAllData = new List<string>();

                    for (int i = 0; i < l.Count; i++)
                    {
                        try
                        {
                            // Keeps only digit characters, so +12 (34) 567-89 becomes 123456789.
                            // char.IsDigit also accepts other Unicode decimal digits. A value with
                            // no digits becomes an empty string, which the per-number checks
                            // before sending skip.
                            string only_data = new string(l[i].Where(c => char.IsDigit(c)).ToArray());
                            tempAllData.Add(only_data);
                        }
                        catch
                        {

                        }
                    }

                    // Distinct runs on the normalised strings, so the same number written two ways
                    // receives one message per settings row; order of first appearance is kept.
                    fl = tempAllData.Distinct().ToList();

                    // A null setting counts as off, so no confirmation dialog is shown.
                    string confirmwhatsappsend = Program.confirmwhatsappsend;

                    if (confirmwhatsappsend == null)
                    {
                        confirmwhatsappsend = "";
                    }

                    // With confirmation on, the ConfirmSend dialog receives the list and the
                    // channel name, and its newList replaces fl. The null check below covers a
                    // dialog that leaves newList null, in which case nothing is sent.
                    if (confirmwhatsappsend.ToString().ToLower().Trim() == "true")
                    {
                        ConfirmSend confirmSend = new ConfirmSend(fl, "WhatsApp");
                        confirmSend.ShowDialog();

                        fl = confirmSend.newList;
                    }


                    if (fl != null)
                    {
                        if (fl.Count > 0)
                        {
                            // Lists every final number, one per line, for the notice below. That
                            // notice is shown before any request is sent.
                            string SentNumberString = "";

                            try
                            {

                                for (int vv = 0; vv < fl.Count; vv++)
                                {
                                    SentNumberString = SentNumberString + fl[vv].ToString() + System.Environment.NewLine;
                                }
                            }
                            catch
                            {

                            }

                            try
                            {
                                InitNotification ini = new InitNotification();
                                ini.Init("Already Completed for below number : \n\n" + SentNumberString, Program.opentimenotshow, Program.showmsgboxtype);
                            }
                            catch
                            {

                            }

                            // These hold one settings row at a time and are overwritten for each
                            // row. timeout is in seconds, with 120 as the default.
                            string BearToken = "";
                            string source = "";
                            string sender = "";
                            string accesstoken = "";
                            string content_type = "";
                            string message = "";
                            string PostData = "";
                            int timeout = 120;
                            string postDatastring = "";
                            // The endpoint template: #source# and #api_key# are replaced
                            // case-insensitively for each request with the row's source and
                            // accesstoken values.
                            string url = "https://api.example/#source#/messages?access_key=#api_key#";

                            System.Data.DataTable dt = new System.Data.DataTable();

                            // Every row of WhatsAppLiveSettings is a separate send configuration,
                            // and each row sends to every number in fl, so two rows mean two
                            // requests per number.
                            dt = SqliteDatabaseOperation.Select("SELECT * FROM WhatsAppLiveSettings");

                            if (dt != null)
                            {
                                if (dt.Rows.Count > 0)
                                {
                                    for (int i = 0; i < dt.Rows.Count; i++)
                                    {
                                        try
                                        {
                                            BearToken = dt.Rows[i]["BearToken"].ToString();
                                            source = dt.Rows[i]["source"].ToString();
                                            sender = dt.Rows[i]["sender"].ToString();
                                            accesstoken = dt.Rows[i]["accesstoken"].ToString();
                                            content_type = dt.Rows[i]["content_type"].ToString();
                                            message = dt.Rows[i]["message"].ToString();
                                            // A missing or non-numeric timeout falls back to 120
                                            // seconds; it becomes milliseconds when set on the
                                            // RestClient.
                                            try { timeout = System.Convert.ToInt32(dt.Rows[i]["timeout"].ToString()); } catch { timeout = 120; }


                                            // content_type is spliced into SQL table names and the
                                            // JSON type field, so it must be non-blank and made
                                            // only of letters, digits and underscores; otherwise
                                            // this row sends nothing and no notice is shown.
                                            if (content_type.Trim() != "" && System.Text.RegularExpressions.Regex.IsMatch(content_type.Trim(), "^[A-Za-z0-9_]+$"))
                                            {

                                                bool isTablePresent = false;
                                                System.Data.DataTable dtCheck = new System.Data.DataTable();

                                                // The kind of payload depends on the table named
                                                // content_type, lowercased, plus DynamicGrammar.
                                                // With at least one row there, a plain message is
                                                // sent; a null or empty result leads to the template
                                                // path. For content_type Text the table is
                                                // textDynamicGrammar.
                                                dtCheck = SqliteDatabaseOperation.Select("Select *from " + content_type.Trim().ToLower() + "DynamicGrammar");

                                                if (dtCheck != null)
                                                {
                                                    if (dtCheck.Rows.Count > 0)
                                                    {
                                                        isTablePresent = true;
                                                    }
                                                }

                                                if (isTablePresent)
                                                {
                                                    // Plain path: one POST per non-blank number, with
                                                    // the row's message text sent as stored.
                                                    for (int vv = 0; vv < fl.Count; vv++)
                                                    {
                                                        try
                                                        {

                                                            if (fl[vv].ToString().Trim() != "")
                                                            {
                                                                string conurl = "";
                                                                conurl = url;

                                                                // Replacement uses regular expressions that ignore
                                                                // case; the placeholders contain no special regex
                                                                // characters, so they match literally.
                                                                conurl = System.Text.RegularExpressions.Regex.Replace(conurl, "#api_key#", accesstoken, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                                                                conurl = System.Text.RegularExpressions.Regex.Replace(conurl, "#source#", source, System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                                                                // Builds a JSON object with to, type and message.
                                                                // The number holds only digits after normalisation,
                                                                // content_type passed the character check above, and
                                                                // message is inserted exactly as stored in the
                                                                // settings row.
                                                                PostData = "{\"to\":\"" + fl[vv].ToString().Trim() + "\",\"type\":\"" + content_type + "\",\"message\":\"" + message + "\"}";
                                                                // TLS 1.2 is set on ServicePointManager, a
                                                                // process-wide setting, before every request.
                                                                try { ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12; } catch { }
                                                                var client = new RestClient(conurl);
                                                                // RestSharp's Timeout here is in milliseconds, so
                                                                // the stored seconds are multiplied by 1000: 30
                                                                // gives 30000.
                                                                try { client.Timeout = System.Convert.ToInt32(timeout) * 1000; } catch { client.Timeout = 120000; }

                                                                var request = new RestRequest(Method.POST);
                                                                request.AddHeader("Content-Type", "application/json");
                                                                // Authorisation uses BearToken as a bearer header,
                                                                // while accesstoken travels in the query string; the
                                                                // two come from separate columns.
                                                                request.AddHeader("Authorization", "Bearer " + BearToken);
                                                                request.AddParameter("application/json", PostData, ParameterType.RequestBody);
                                                                // Execute reports network and HTTP failures through
                                                                // the response rather than by throwing, which is why
                                                                // the error fields are read below.
                                                                IRestResponse response = client.Execute(request);

                                                                try
                                                                {
                                                                    // Each response part is read in its own try. The
                                                                    // notice shows the error text followed by the body,
                                                                    // so an error returned by the API appears through
                                                                    // Content and a transport failure through the error
                                                                    // fields.
                                                                    InitNotification ini = new InitNotification();
                                                                    string rtr = "";
                                                                    string content_type_n = "";
                                                                    try
                                                                    {
                                                                        rtr = "" + response.ErrorMessage;
                                                                    }
                                                                    catch
                                                                    {

                                                                    }

                                                                    try
                                                                    {
                                                                        rtr = rtr + response.ErrorException;
                                                                    }
                                                                    catch
                                                                    {

                                                                    }

                                                                    try
                                                                    {
                                                                        content_type_n = content_type_n + response.Content;
                                                                    }
                                                                    catch
                                                                    {

                                                                    }

                                                                    ini.Init(rtr + content_type_n, Program.successmsgshow, Program.showmsgboxtype);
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
                                                else
                                                {
                                                    // Template skeleton: #to#, #type# and #template# are
                                                    // filled per number later, and #type# appears both
                                                    // as the type value and as the key of the template
                                                    // object. The components array is left open for
                                                    // header, body and button parts, and
                                                    // replacedStringData closes it.
                                                    string tempDataString = "{\"messaging_product\":\"whatsapp\",\"recipient_type\":\"individual\",\"to\":\"#to#\",\"type\":\"#type#\",\"#type#\":{\"name\":\"#template#\",\"language\":{\"code\":\"en\"},\"components\":[";

                                                    string tempReplaceText = "";

                                                    string replacedStringData = "]}}";

                                                    // isModeExist marks that a header has been chosen.
                                                    // Header kinds are tried in the fixed order
                                                    // document, image, video, text, and the first kind
                                                    // whose Data row exists is the only header used.
                                                    bool isModeExist = false;
                                                    dtCheck = new System.Data.DataTable();
                                                    // A row named mode in the content_type Data table
                                                    // makes the header a document whose link is res,
                                                    // inserted as it is.
                                                    dtCheck = SqliteDatabaseOperation.Select("SELECT * FROM " + content_type.Trim().ToLower() + "Data Where Name='mode'");
                                                    if (dtCheck != null)
                                                    {
                                                        if (dtCheck.Rows.Count > 0)
                                                        {
                                                            isModeExist = true;
                                                            tempReplaceText = "{\"type\":\"header\",\"parameters\":[{\"type\":\"document\",\"document\":{\"link\":\"" + res + "\"}}]}";
                                                        }
                                                    }

                                                    if (!isModeExist)
                                                    {
                                                        dtCheck = new System.Data.DataTable();
                                                        // A row named image makes the header an image: the
                                                        // first page of the PDF is rendered in the
                                                        // configured format and uploaded, and the link
                                                        // returned by the upload is used.
                                                        dtCheck = SqliteDatabaseOperation.Select("SELECT * FROM " + content_type.Trim().ToLower() + "Data Where Name='image'");
                                                        if (dtCheck != null)
                                                        {
                                                            if (dtCheck.Rows.Count > 0)
                                                            {
                                                                if (uploadedImageUrl.ToString().Trim() == "")
                                                                {
                                                                    // Program.pdftoimageformat defaults to png when null
                                                                    // and becomes jpg for anything other than jpg, jpeg
                                                                    // or png, compared case-insensitively; for example,
                                                                    // BMP becomes jpg.
                                                                    string imageFormat = Program.pdftoimageformat;
                                                                    if (imageFormat == null)
                                                                    {
                                                                        imageFormat = "png";
                                                                    }

                                                                    if (!(imageFormat.ToString().ToLower().Trim() == "jpg" || imageFormat.ToString().ToLower().Trim() == "jpeg" || imageFormat.ToString().ToLower().Trim() == "png"))
                                                                    {
                                                                        imageFormat = "jpg";
                                                                    }

                                                                    PdfToImage pdfToImage = new PdfToImage();
                                                                    // Only images[0] is uploaded. If rendering yields no
                                                                    // pages, the link stays empty and the header carries
                                                                    // an empty link.
                                                                    List<string> images = pdfToImage.PdfToSeparateImage(filePath, imageFormat);
                                                                    uploadedImageUrl = "";
                                                                    if (images != null)
                                                                    {
                                                                        if (images.Count > 0)
                                                                        {
                                                                            UploadFile uploadFile = new UploadFile();
                                                                            uploadedImageUrl = uploadFile.Upload(images[0].ToString());
                                                                        }
                                                                    }
                                                                }

                                                                isModeExist = true;
                                                                tempReplaceText = "{\"type\":\"header\",\"parameters\":[{\"type\":\"image\",\"image\":{\"link\":\"" + uploadedImageUrl + "\"}}]}";
                                                            }
                                                        }
                                                    }

                                                    if (!isModeExist)
                                                    {
                                                        dtCheck = new System.Data.DataTable();
                                                        // A video header takes its link from GetString on
                                                        // the first matching row's TagName and DateFormat.
                                                        // Further rows are ignored, and a blank TagName
                                                        // gives an empty link.
                                                        dtCheck = SqliteDatabaseOperation.Select("SELECT * FROM " + content_type.Trim().ToLower() + "Data Where Name='video'");
                                                        if (dtCheck != null)
                                                        {
                                                            if (dtCheck.Rows.Count > 0)
                                                            {
                                                                string data = "";
                                                                if (dtCheck.Rows[0]["TagName"].ToString().Trim() != "")
                                                                {
                                                                    data = JsonEscape(GetString(dtCheck.Rows[0]["TagName"].ToString().Trim(), res, dtCheck.Rows[0]["DateFormat"].ToString().Trim()));
                                                                }

                                                                isModeExist = true;
                                                                tempReplaceText = "{\"type\":\"header\",\"parameters\":[{\"type\":\"video\",\"video\":{\"link\":\"" + data + "\"}}]}";
                                                            }
                                                        }
                                                    }

                                                    if (!isModeExist)
                                                    {
                                                        dtCheck = new System.Data.DataTable();
                                                        // Text header: one text parameter for each row of
                                                        // the content_type Data table named header, in row
                                                        // order, each value taken from GetString and escaped
                                                        // with JsonEscape.
                                                        dtCheck = SqliteDatabaseOperation.Select("SELECT * FROM " + content_type.Trim().ToLower() + "Data Where Name='header'");
                                                        if (dtCheck != null)
                                                        {
                                                            if (dtCheck.Rows.Count > 0)
                                                            {
                                                                StringBuilder sbHeader = new StringBuilder();
                                                                sbHeader.Append("{\"type\":\"header\",\"parameters\":[");
                                                                for (int vv = 0; vv < dtCheck.Rows.Count; vv++)
                                                                {
                                                                    try
                                                                    {
                                                                        string data = "";
                                                                        if (dtCheck.Rows[vv]["TagName"].ToString().Trim() != "")
                                                                        {
                                                                            data = JsonEscape(GetString(dtCheck.Rows[vv]["TagName"].ToString().Trim(), res, dtCheck.Rows[vv]["DateFormat"].ToString().Trim()));
                                                                        }

                                                                        // The first parameter is written without a leading
                                                                        // comma and later ones with one, which keeps the
                                                                        // parameter array valid JSON.
                                                                        if (vv == 0)
                                                                        {
                                                                            sbHeader.Append("{\"type\":\"text\",\"text\":\"" + data + "\"}");
                                                                        }
                                                                        else
                                                                        {
                                                                            sbHeader.Append(",{\"type\":\"text\",\"text\":\"" + data + "\"}");
                                                                        }
                                                                    }
                                                                    catch
                                                                    {

                                                                    }
                                                                }

                                                                sbHeader.Append("]}");
                                                                tempReplaceText = sbHeader.ToString();
                                                                isModeExist = true;
                                                            }
                                                        }
                                                    }

                                                    dtCheck = new System.Data.DataTable();
                                                    // Body parameters come from the body content_type
                                                    // Data table. Each row becomes one text parameter,
                                                    // and a blank TagName gives an empty text instead of
                                                    // dropping the parameter, so the row count and the
                                                    // parameter count stay equal.
                                                    dtCheck = SqliteDatabaseOperation.Select("SELECT * FROM body" + content_type.Trim().ToLower() + "Data");
                                                    if (dtCheck != null)
                                                    {
                                                        if (dtCheck.Rows.Count > 0)
                                                        {
                                                            StringBuilder sbBody = new StringBuilder();
                                                            sbBody.Append("{\"type\":\"body\",\"parameters\":[");
                                                            for (int vv = 0; vv < dtCheck.Rows.Count; vv++)
                                                            {
                                                                try
                                                                {
                                                                    string data = "";
                                                                    if (dtCheck.Rows[vv]["TagName"].ToString().Trim() != "")
                                                                    {
                                                                        // GetString returns Program.grammerNOT for a tag it
                                                                        // cannot resolve, so that text goes into the message
                                                                        // rather than an empty value.
                                                                        data = JsonEscape(GetString(dtCheck.Rows[vv]["TagName"].ToString().Trim(), res, dtCheck.Rows[vv]["DateFormat"].ToString().Trim()));
                                                                    }

                                                                    if (vv == 0)
                                                                    {
                                                                        sbBody.Append("{\"type\":\"text\",\"text\":\"" + data + "\"}");
                                                                    }
                                                                    else
                                                                    {
                                                                        sbBody.Append(",{\"type\":\"text\",\"text\":\"" + data + "\"}");
                                                                    }
                                                                }
                                                                catch
                                                                {

                                                                }
                                                            }

                                                            sbBody.Append("]}");

                                                            // Components are joined with commas, and a comma is
                                                            // added only when something precedes, so a template
                                                            // with no header starts directly with the body.
                                                            if (tempReplaceText.ToString().Trim() == "")
                                                            {
                                                                tempReplaceText = sbBody.ToString();
                                                            }
                                                            else
                                                            {
                                                                tempReplaceText = tempReplaceText + "," + sbBody.ToString();
                                                            }
                                                        }
                                                    }

                                                    dtCheck = new System.Data.DataTable();
                                                    // Each row of the button content_type Data table
                                                    // becomes one URL button component, indexed by its
                                                    // row position starting at 0.
                                                    dtCheck = SqliteDatabaseOperation.Select("SELECT * FROM button" + content_type.Trim().ToLower() + "Data");
                                                    if (dtCheck != null)
                                                    {
                                                        if (dtCheck.Rows.Count > 0)
                                                        {
                                                            for (int vv = 0; vv < dtCheck.Rows.Count; vv++)
                                                            {
                                                                string buttonValue = "";

                                                                // ColumWorkingType decides where the button text
                                                                // comes from: dynamic uses GetString, image uses the
                                                                // uploaded first-page link, and anything else uses
                                                                // res.
                                                                if (dtCheck.Rows[vv]["ColumWorkingType"].ToString().Trim().ToLower() == "dynamic")
                                                                {
                                                                    try
                                                                    {
                                                                        string data = "";
                                                                        if (dtCheck.Rows[vv]["TagName"].ToString().Trim() != "")
                                                                        {
                                                                            data = GetString(dtCheck.Rows[vv]["TagName"].ToString().Trim(), res, dtCheck.Rows[vv]["DateFormat"].ToString().Trim());
                                                                        }

                                                                        // Only the text after the last slash is sent, so a
                                                                        // value ending in /files/abc123 gives abc123. With
                                                                        // no slash, LastIndexOf gives -1 and the whole value
                                                                        // is kept. A failure leaves the button text empty.
                                                                        buttonValue = data.Substring(data.LastIndexOf("/") + 1);
                                                                    }
                                                                    catch
                                                                    {
                                                                        buttonValue = "";
                                                                    }
                                                                }
                                                                else if (dtCheck.Rows[vv]["ColumWorkingType"].ToString().Trim().ToLower() == "image")
                                                                {
                                                                    try
                                                                    {
                                                                        // Reuses the image already uploaded for the header
                                                                        // when there is one; otherwise it renders and
                                                                        // uploads the first page here with the same format
                                                                        // rules.
                                                                        if (uploadedImageUrl.ToString().Trim() == "")
                                                                        {
                                                                            string imageFormat = Program.pdftoimageformat;
                                                                            if (imageFormat == null)
                                                                            {
                                                                                imageFormat = "png";
                                                                            }

                                                                            if (!(imageFormat.ToString().ToLower().Trim() == "jpg" || imageFormat.ToString().ToLower().Trim() == "jpeg" || imageFormat.ToString().ToLower().Trim() == "png"))
                                                                            {
                                                                                imageFormat = "jpg";
                                                                            }

                                                                            PdfToImage pdfToImage = new PdfToImage();
                                                                            List<string> images = pdfToImage.PdfToSeparateImage(filePath, imageFormat);
                                                                            uploadedImageUrl = "";
                                                                            if (images != null)
                                                                            {
                                                                                if (images.Count > 0)
                                                                                {
                                                                                    UploadFile uploadFile = new UploadFile();
                                                                                    uploadedImageUrl = uploadFile.Upload(images[0].ToString());
                                                                                }
                                                                            }
                                                                        }

                                                                        buttonValue = uploadedImageUrl.Substring(uploadedImageUrl.LastIndexOf("/") + 1);
                                                                    }
                                                                    catch
                                                                    {

                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    try
                                                                    {
                                                                        // res is cut to its last path segment the same way;
                                                                        // a null res throws and leaves the button text
                                                                        // empty.
                                                                        buttonValue = res.Substring(res.LastIndexOf("/") + 1);
                                                                    }
                                                                    catch
                                                                    {

                                                                    }
                                                                }

                                                                StringBuilder sbButton = new StringBuilder();
                                                                // The index is written as a quoted string of the row
                                                                // position, and the button text is escaped before
                                                                // splicing.
                                                                sbButton.Append("{\"type\":\"button\",\"sub_type\":\"url\",\"index\":\"" + vv + "\",\"parameters\":[{\"type\":\"text\",\"text\":\"" + JsonEscape(buttonValue) + "\"}]}");

                                                                if (tempReplaceText.ToString().Trim() == "")
                                                                {
                                                                    tempReplaceText = sbButton.ToString();
                                                                }
                                                                else
                                                                {
                                                                    tempReplaceText = tempReplaceText + "," + sbButton.ToString();
                                                                }
                                                            }
                                                        }
                                                    }

                                                    // Assembled once per settings row; only the
                                                    // per-number placeholders change in the loop below.
                                                    string templateData = tempDataString + tempReplaceText + replacedStringData;

                                                    for (int vv = 0; vv < fl.Count; vv++)
                                                    {
                                                        try
                                                        {
                                                            if (fl[vv].ToString().Trim() != "")
                                                            {
                                                                string conurl = "";
                                                                conurl = url;

                                                                conurl = System.Text.RegularExpressions.Regex.Replace(conurl, "#api_key#", accesstoken, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                                                                conurl = System.Text.RegularExpressions.Regex.Replace(conurl, "#source#", source, System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                                                                PostData = templateData;
                                                                // #template# becomes the row's message column, used
                                                                // here as the template name, and #type# becomes
                                                                // content_type in both places where it appears.
                                                                PostData = System.Text.RegularExpressions.Regex.Replace(PostData, "#template#", message, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                                                                PostData = System.Text.RegularExpressions.Regex.Replace(PostData, "#type#", content_type, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                                                                // The recipient goes in last; each number gets a
                                                                // fresh copy of templateData, so values from one
                                                                // number never carry over to the next.
                                                                PostData = System.Text.RegularExpressions.Regex.Replace(PostData, "#to#", fl[vv].ToString().Trim(), System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                                                                try { ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12; } catch { }
                                                                var client = new RestClient(conurl);
                                                                try { client.Timeout = System.Convert.ToInt32(timeout) * 1000; } catch { client.Timeout = 120000; }

                                                                var request = new RestRequest(Method.POST);
                                                                request.AddHeader("Content-Type", "application/json");
                                                                request.AddHeader("Authorization", "Bearer " + BearToken);
                                                                request.AddParameter("application/json", PostData, ParameterType.RequestBody);
                                                                IRestResponse response = client.Execute(request);

                                                                try
                                                                {
                                                                    InitNotification ini = new InitNotification();
                                                                    string rtr = "";
                                                                    string content_type_n = "";
                                                                    try
                                                                    {
                                                                        rtr = "" + response.ErrorMessage;
                                                                    }
                                                                    catch
                                                                    {

                                                                    }

                                                                    try
                                                                    {
                                                                        rtr = rtr + response.ErrorException;
                                                                    }
                                                                    catch
                                                                    {

                                                                    }

                                                                    try
                                                                    {
                                                                        content_type_n = content_type_n + response.Content;
                                                                    }
                                                                    catch
                                                                    {

                                                                    }

                                                                    ini.Init(rtr + content_type_n, Program.successmsgshow, Program.showmsgboxtype);
                                                                }
                                                                catch
                                                                {

                                                                }

                                                                try
                                                                {
                                                                    // Logging happens only on this template path and
                                                                    // only when Program.savewhatsappcloudlog is true.
                                                                    // The entry holds the URL, the payload, the response
                                                                    // body and the error fields, each on its own line
                                                                    // after a blank line.
                                                                    if (Program.savewhatsappcloudlog.ToString().ToLower().Trim() == "true")
                                                                    {
                                                                        CounterFileWriter oo = new CounterFileWriter();
                                                                        string o = "";
                                                                        // The access key is masked as *** in the logged URL
                                                                        // when it is non-blank; with a blank key the URL is
                                                                        // logged as is. The bearer token is not part of the
                                                                        // logged text.
                                                                        try { o = o + Environment.NewLine + Environment.NewLine + (accesstoken.Trim() != "" ? conurl.Replace(accesstoken, "***") : conurl); } catch { }
                                                                        try { o = o + Environment.NewLine + PostData; } catch { }
                                                                        try { o = o + Environment.NewLine + response.Content; } catch { }
                                                                        try { o = o + Environment.NewLine + response.ErrorMessage; } catch { }
                                                                        try { o = o + Environment.NewLine + response.ErrorException; } catch { }

                                                                        oo.WhatsAppLiveCloudLog(o);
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
                                        }
                                        catch
                                        {

                                        }
                                    }
                                }
                                else
                                {
                                    // The settings table returned no rows: a notice is shown and
                                    // nothing is sent, and the Completed notice below still
                                    // follows.
                                    try { InitNotification ini = new InitNotification(); ini.Init("No Any Rows in SETTINGS Table", Program.successmsgshow, Program.opentimeformsgbox); } catch { }
                                }
                            }
                            else
                            {
                                // A null settings result is reported with the same notice as an
                                // empty table.
                                try { InitNotification ini = new InitNotification(); ini.Init("No Any Rows in SETTINGS Table", Program.successmsgshow, Program.opentimeformsgbox); } catch { }
                            }
                        }
                    }
                }

                // Shown after the sends whether or not any request succeeded, but not after the
                // early return when no number was found.
                try { InitNotification ini = new InitNotification(); ini.Init("Completed", Program.opentimenotshow, Program.opentimeformsgbox); } catch { }
            }
            catch (Exception ex)
            {
                // Any exception not caught further in, for example from dialog code, ends here
                // with its message shown instead of reaching the caller.
                try { InitNotification ini = new InitNotification(); ini.Init("Please Send Below Error To Debug It : \n\n" + ex.Message, Program.showerrormessbox, Program.opentimeformsgbox); } catch { }
            }
        }

    }
}
