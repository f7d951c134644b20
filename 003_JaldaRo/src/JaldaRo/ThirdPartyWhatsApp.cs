/*
 * Sends a generated PDF, or a link to it, plus text messages to phone numbers through one of
 * several HTTP messaging gateways, chosen per system key. SendMsg reads the FlowByWaSample row for
 * Program.whatsapplogic. It gathers numbers from the PDF data held in the shared
 * Program.readPdfAndCheckGrammerPojo, calling ReadPdfAndCheckGrammer.read first when that data is
 * absent or not marked successful, and then from a manual-entry dialog or a configured list. It
 * fills {{token}} placeholders and dynamic-grammar names into the message template and into each
 * active Grammer row, reduces the numbers to digits and removes duplicates. It then dispatches by
 * the RequestType column to the sender methods below, each of which builds one RestSharp request,
 * applies a timeout given in seconds, logs the raw response through InitNotification and swallows
 * its own exceptions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using RestSharp;
using Newtonsoft.Json;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace JaldaRo
{
    /// <summary>
    /// Has no fields of its own. Everything SendMsg reads between steps lives in static members of
    /// Program, chiefly readPdfAndCheckGrammerPojo and the string settings, so two instances or two
    /// concurrent calls see and change the same parsed PDF data.
    /// </summary>
    public class ThirdPartyWhatsApp
    {
        public void SendMsg(string filePath, string url)  //filepath is pdffilepath
        {
            // Outer guard. Any exception that no inner handler catches ends the whole send at that
            // point and is reported with its message by the final catch, so numbers already
            // messaged stay messaged and the rest are skipped.
            try
            {
                // Each notification is wrapped in its own empty catch so that a failing notifier
                // can never stop or change the send; the same pattern repeats before every Init
                // call in this file.
                try
                {
                    InitNotification init = new InitNotification();
                    init.Init("step1", "info", "log");
                }
                catch
                {

                }

                // The system key selects both the FlowByWaSample template row and the active
                // Grammer rows further down. A null or whitespace-only value means sending is
                // switched off.
                string syskey = Program.whatsapplogic;

                // A null key is reported and the method returns before any database or PDF work is
                // done.
                if (syskey == null)
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("both whatsapp logic disabled", "msg", "log");
                    }
                    catch
                    {

                    }

                    return;
                }
                // Whitespace counts as empty: a key of "   " trims to "" and ends the call the
                // same way as null.
                if (syskey.Trim() == "")
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("both whatsapp logic disabled", "msg", "log");
                    }
                    catch
                    {

                    }
                    return;
                }

                // dt receives the send configuration. Only Rows[0] is used later, for the
                // WhatsappMessage, RequestType, sender, apikey and timeout columns; any further
                // matching rows are ignored.
                DataTable dt = new DataTable();
                // The key is trimmed and lower-cased before the lookup, so a setting of " Shop1 "
                // is looked up as "shop1"; the stored syskey values have to match that lower-case
                // form.
                dt = SqliteDatabaseOperation.Select("Select * from FlowByWaSample where syskey = @syskey", syskey.ToString().Trim().ToLower());
                // A null table or a table with no rows ends the call with "No message template
                // found for send" at the two else branches at the bottom of SendMsg.
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        // phone collects raw numbers in this order: static grammar fields, dynamic
                        // entries flagged isMob from grammer, then from grammerSplit, then the
                        // fallbacks. Duplicates and formatting are allowed here; they are removed
                        // only after the digit filter further down.
                        List<string> phone = new List<string>();

                        //static mobile in grammer read
                        try
                        {
                            // Decides whether the PDF must be parsed. read(filePath) runs when the
                            // shared pojo is null or its Status is false; a pojo whose Status is
                            // true is reused as it is, so filePath is not read again in that case.
                            if (Program.readPdfAndCheckGrammerPojo != null)
                            {
                                // Status true means usable data is already present, so nothing is
                                // done in this branch.
                                if (Program.readPdfAndCheckGrammerPojo.Status)
                                {

                                }
                                else
                                {
                                    // The result of read is not captured. The code depends on read
                                    // filling Program.readPdfAndCheckGrammerPojo, because every
                                    // check below goes back to that shared field.
                                    ReadPdfAndCheckGrammer rd = new ReadPdfAndCheckGrammer();
                                    rd.read(filePath);
                                }
                            }
                            else
                            {
                                // Same call as in the Status-false branch, taken when no parsed
                                // data exists at all.
                                ReadPdfAndCheckGrammer rd = new ReadPdfAndCheckGrammer();
                                rd.read(filePath);
                            }


                            // Checked again after read; if the shared pojo is still null, the else
                            // branch at the end of this block reports "Grammer read error" and
                            // phone stays empty, which leads to the manual and list fallbacks.
                            if (Program.readPdfAndCheckGrammerPojo != null)
                            {
                                // This try covers only the grammer part. An exception while
                                // walking it skips the remaining grammer numbers, but the
                                // grammerSplit block after it has its own try and still runs.
                                try
                                {
                                    // A null grammer produces "Grammer read error"; a grammer
                                    // whose Status is false produces the same message from the
                                    // inner else. In both cases no number comes from grammer.
                                    if (Program.readPdfAndCheckGrammerPojo.grammer != null)
                                    {
                                        if (Program.readPdfAndCheckGrammerPojo.grammer.Status)
                                        {
                                            // A missing staticGrammerPojo only skips the fixed
                                            // number fields; the dynamicGrammerPojos loop below
                                            // sits outside this check and still runs.
                                            if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo != null)
                                            {


                                                // Each fixed field is added only when it is non-null
                                                // and not blank after Trim, and it is added trimmed.
                                                // Mobile, AlternateMobile1 to 5, DiscountMobile and
                                                // dmob1 to 5 give at most twelve entries.
                                                if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.Mobile != null)
                                                {
                                                    // ToString lets the check work whatever type the
                                                    // field has; a value of "  " trims to "" and is
                                                    // skipped rather than added as a blank number.
                                                    if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.Mobile.ToString().Trim() != "")
                                                    {
                                                        phone.Add(Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.Mobile.ToString().Trim());
                                                    }
                                                }

                                                // AlternateMobile1 follows Mobile in the list; its
                                                // position only affects the order of the later
                                                // "Sending to" notice, since sends go to every
                                                // number anyway.
                                                if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.AlternateMobile1 != null)
                                                {
                                                    if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.AlternateMobile1.ToString().Trim() != "")
                                                    {
                                                        phone.Add(Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.AlternateMobile1.ToString().Trim());
                                                    }
                                                }

                                                if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.AlternateMobile2 != null)
                                                {
                                                    if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.AlternateMobile2.ToString().Trim() != "")
                                                    {
                                                        phone.Add(Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.AlternateMobile2.ToString().Trim());
                                                    }
                                                }

                                                if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.AlternateMobile3 != null)
                                                {
                                                    if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.AlternateMobile3.ToString().Trim() != "")
                                                    {
                                                        phone.Add(Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.AlternateMobile3.ToString().Trim());
                                                    }
                                                }

                                                if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.AlternateMobile4 != null)
                                                {
                                                    if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.AlternateMobile4.ToString().Trim() != "")
                                                    {
                                                        phone.Add(Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.AlternateMobile4.ToString().Trim());
                                                    }
                                                }

                                                if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.AlternateMobile5 != null)
                                                {
                                                    if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.AlternateMobile5.ToString().Trim() != "")
                                                    {
                                                        phone.Add(Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.AlternateMobile5.ToString().Trim());
                                                    }
                                                }

                                                // The discount-side numbers go into the same list as
                                                // the customer numbers, so every message is sent to
                                                // them too.
                                                if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.DiscountMobile != null)
                                                {
                                                    if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.DiscountMobile.ToString().Trim() != "")
                                                    {
                                                        phone.Add(Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.DiscountMobile.ToString().Trim());
                                                    }
                                                }

                                                // dmob1 to dmob5 follow DiscountMobile with the same
                                                // non-null and non-blank rule.
                                                if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dmob1 != null)
                                                {
                                                    if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dmob1.ToString().Trim() != "")
                                                    {
                                                        phone.Add(Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dmob1.ToString().Trim());
                                                    }
                                                }

                                                if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dmob2 != null)
                                                {
                                                    if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dmob2.ToString().Trim() != "")
                                                    {
                                                        phone.Add(Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dmob2.ToString().Trim());
                                                    }
                                                }

                                                if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dmob3 != null)
                                                {
                                                    if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dmob3.ToString().Trim() != "")
                                                    {
                                                        phone.Add(Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dmob3.ToString().Trim());
                                                    }
                                                }

                                                if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dmob4 != null)
                                                {
                                                    if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dmob4.ToString().Trim() != "")
                                                    {
                                                        phone.Add(Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dmob4.ToString().Trim());
                                                    }
                                                }

                                                // dmob5 is the last fixed field; anything further
                                                // comes only from the dynamic grammar entries.
                                                if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dmob5 != null)
                                                {
                                                    if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dmob5.ToString().Trim() != "")
                                                    {
                                                        phone.Add(Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dmob5.ToString().Trim());
                                                    }
                                                }

                                            }


                                            // Dynamic entries add numbers only when isMob says so.
                                            // This loop depends on grammer.Status being true but
                                            // not on staticGrammerPojo, so a PDF with only dynamic
                                            // fields can still supply numbers.
                                            if (Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos != null)
                                            {
                                                if (Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos.Length > 0)
                                                {
                                                    // Walks every dynamic entry in array order; the
                                                    // number each one produces is appended in that
                                                    // order.
                                                    for (int i = 0; i < Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos.Length; i++)
                                                    {
                                                        // The try is per entry: a null field in one entry,
                                                        // such as joinOther, throws on ToString and skips
                                                        // only that entry, while the loop moves on to the
                                                        // next.
                                                        try
                                                        {
                                                            // isMob is compared as text after ToString, Trim and
                                                            // ToLower, so a bool true (ToString gives "True")
                                                            // and a string " TRUE " both count as a number
                                                            // field.
                                                            string isMob = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].isMob.ToString();
                                                            if (isMob.ToString().Trim().ToLower() == "true")
                                                            {



                                                                // dva ends up holding either the joined value of
                                                                // other entries or this entry's own value, and is
                                                                // then cut and decorated before being added.
                                                                string dva = "";

                                                                // A non-blank joinOther holds a comma-separated list
                                                                // of other entry names whose values are glued
                                                                // together to form this entry's number.
                                                                string joinother = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].joinOther.ToString();

                                                                // subStringStart and subStringEnd are read as text
                                                                // and applied only when both parse as integers; the
                                                                // second one is used as a length, not an end index.
                                                                string subStringStart = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].subStringStart.ToString();
                                                                string subStringEnd = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].subStringEnd.ToString();
                                                                // appendFirst and appendLast are added around the
                                                                // final value only when they are non-blank after
                                                                // Trim.
                                                                string appendFirst = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].appendFirst.ToString();
                                                                string appendLast = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].appendLast.ToString();
                                                                // With joinOther set, this entry's own value is
                                                                // ignored and the number is assembled from the named
                                                                // entries instead.
                                                                if (joinother.ToString().Trim() != "")
                                                                {


                                                                    //join multiple grammer
                                                                    string[] videofind = joinother.Split(',');

                                                                    if (videofind.Length > 0)
                                                                    {
                                                                        // tem accumulates the pieces in the order the names
                                                                        // appear in joinOther, not in the order of the
                                                                        // array.
                                                                        string tem = "";

                                                                        // Outer loop over requested names, inner loop over
                                                                        // every entry. A name listed twice is appended
                                                                        // twice, and two entries sharing a name are both
                                                                        // appended in array order; for example joinOther
                                                                        // "cc,num" with cc = "91" and num = "9876543210"
                                                                        // gives "919876543210".
                                                                        for (int v = 0; v < videofind.Length; v++)
                                                                        {
                                                                            // A failure while resolving one name skips only that
                                                                            // name; the names after it are still joined.
                                                                            try
                                                                            {


                                                                                // The scan includes the current entry itself, so an
                                                                                // entry can list its own name in joinOther and reuse
                                                                                // its own value.
                                                                                for (int d = 0; d < Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos.Length; d++)
                                                                                {
                                                                                    // xfgf is reset for each candidate entry, so entries
                                                                                    // whose name does not match add "" to tem and leave
                                                                                    // it unchanged.
                                                                                    string xfgf = "";

                                                                                    try
                                                                                    {
                                                                                        // Names are matched after Trim and ToLower on both
                                                                                        // sides, so " Code " in joinOther matches an entry
                                                                                        // named "CODE".
                                                                                        if (Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[d].name.ToString().Trim().ToLower() == videofind[v].ToString().Trim().ToLower())
                                                                                        {
                                                                                            // An empty value contributes nothing, and its
                                                                                            // appendFirst and appendLast are not applied either,
                                                                                            // so a prefix never appears for a part that was not
                                                                                            // found.
                                                                                            if (Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[d].value.ToString().Trim().ToLower() != "")
                                                                                            {
                                                                                                // The part is trimmed before cutting, so its
                                                                                                // substring indices count from the first non-space
                                                                                                // character.
                                                                                                xfgf = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[d].value.ToString().Trim();





                                                                                                // Each joined part uses its own substring and append
                                                                                                // settings, applied before it is glued to the
                                                                                                // others.
                                                                                                string subStringStart_l = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[d].subStringStart.ToString();
                                                                                                string subStringEnd_l = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[d].subStringEnd.ToString();
                                                                                                string appendFirst_l = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[d].appendFirst.ToString();
                                                                                                string appendLast_l = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[d].appendLast.ToString();


                                                                                                // sa_l is only a scratch target for TryParse; the
                                                                                                // actual Substring arguments are converted again
                                                                                                // with Convert.ToInt32.
                                                                                                int sa_l = 0;
                                                                                                bool startn_l = false;
                                                                                                bool endn_l = false;
                                                                                                // Both bounds have to parse; if either is empty or
                                                                                                // not a number, the part is used uncut.
                                                                                                if (int.TryParse(subStringStart_l, out sa_l))
                                                                                                {
                                                                                                    startn_l = true;
                                                                                                }
                                                                                                if (int.TryParse(subStringEnd_l, out sa_l))
                                                                                                {
                                                                                                    endn_l = true;
                                                                                                }


                                                                                                if (endn_l && startn_l)
                                                                                                {
                                                                                                    try
                                                                                                    {
                                                                                                        // Substring takes a start and a length. Value
                                                                                                        // "09876543210" with start 1 and end 10 gives
                                                                                                        // "9876543210". If the range runs past the text, for
                                                                                                        // example "12345" with 2 and 10,
                                                                                                        // ArgumentOutOfRangeException is swallowed and the
                                                                                                        // part stays uncut.
                                                                                                        xfgf = xfgf.Substring(Convert.ToInt32(subStringStart_l), Convert.ToInt32(subStringEnd_l));
                                                                                                    }
                                                                                                    catch
                                                                                                    {

                                                                                                    }
                                                                                                }

                                                                                                // The untrimmed prefix text is what gets added.
                                                                                                // appendFirst "91" on "9876543210" gives
                                                                                                // "919876543210"; a prefix made only of spaces is
                                                                                                // skipped.
                                                                                                if (appendFirst_l.ToString().Trim() != "")
                                                                                                {
                                                                                                    xfgf = appendFirst_l + xfgf;
                                                                                                }

                                                                                                // appendLast is added after the cut, so it is never
                                                                                                // shortened by the substring bounds.
                                                                                                if (appendLast_l.ToString().Trim() != "")
                                                                                                {
                                                                                                    xfgf = xfgf + appendLast_l;
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                    catch
                                                                                    {

                                                                                    }

                                                                                    // Runs for every candidate entry, matched or not;
                                                                                    // non-matches just add "".
                                                                                    tem = tem + xfgf;
                                                                                }
                                                                            }
                                                                            catch
                                                                            {

                                                                            }
                                                                        }

                                                                        // If no name matched, tem is "" and this entry adds
                                                                        // no number, because the non-blank check below
                                                                        // rejects it.
                                                                        dva = tem;



                                                                    }
                                                                }
                                                                else
                                                                {

                                                                    // Without joinOther the entry's own value is used.
                                                                    // It is not trimmed here, unlike the joined parts,
                                                                    // so leading spaces shift the substring indices that
                                                                    // follow.
                                                                    dva = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].value.ToString();

                                                                }

                                                                // The entry's own bounds also apply to a joined
                                                                // result: "919876543210" cut with start 2 and length
                                                                // 10 gives "9876543210".
                                                                int sa = 0;
                                                                bool startn = false;
                                                                bool endn = false;
                                                                if (int.TryParse(subStringStart, out sa))
                                                                {
                                                                    startn = true;
                                                                }
                                                                if (int.TryParse(subStringEnd, out sa))
                                                                {
                                                                    endn = true;
                                                                }


                                                                // Only when both bounds parse; otherwise dva passes
                                                                // through unchanged.
                                                                if (endn && startn)
                                                                {
                                                                    try
                                                                    {
                                                                        // An out-of-range cut leaves dva as it was, because
                                                                        // the exception is swallowed.
                                                                        dva = dva.Substring(Convert.ToInt32(subStringStart), Convert.ToInt32(subStringEnd));
                                                                    }
                                                                    catch
                                                                    {

                                                                    }
                                                                }



                                                                // A blank result adds no number and also skips the
                                                                // appends, so a prefix alone such as "91" never
                                                                // becomes a number.
                                                                if (dva.ToString().Trim() != "")
                                                                {
                                                                    // The entry's own prefix is added after the cut, so
                                                                    // the cut cannot remove it.
                                                                    if (appendFirst.ToString().Trim() != "")
                                                                    {
                                                                        dva = appendFirst + dva;
                                                                    }

                                                                    if (appendLast.ToString().Trim() != "")
                                                                    {
                                                                        dva = dva + appendLast;
                                                                    }
                                                                    try
                                                                    {
                                                                        // Trimmed on the way in; digits are extracted later,
                                                                        // so separators such as "-" or spaces may still be
                                                                        // present at this point.
                                                                        phone.Add(dva.ToString().Trim());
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

                                            // grammer exists but its Status is false: reported as
                                            // a read error, and no grammer numbers are taken.
                                            try
                                            {

                                                InitNotification init = new InitNotification();
                                                init.Init("Grammer read error", "msg", "log");

                                            }
                                            catch
                                            {

                                            }

                                        }


                                    }
                                    else
                                    {

                                        // grammer itself is null: the same error is reported.
                                        try
                                        {

                                            InitNotification init = new InitNotification();
                                            init.Init("Grammer read error", "msg", "log");

                                        }
                                        catch
                                        {

                                        }

                                    }
                                }
                                catch
                                {

                                }

                                //grammerSplit
                                try
                                {
                                    // grammerSplit is handled like grammer's dynamic entries but
                                    // has no fixed fields. A null grammerSplit also triggers
                                    // "Grammer read error", even when grammer already supplied
                                    // numbers.
                                    if (Program.readPdfAndCheckGrammerPojo.grammerSplit != null)
                                    {
                                        // Status false on grammerSplit is reported the same way,
                                        // and its entries are ignored.
                                        if (Program.readPdfAndCheckGrammerPojo.grammerSplit.Status)
                                        {


                                            // Dynamic entries of grammerSplit are the only
                                            // possible source of numbers in this block.
                                            if (Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos != null)
                                            {
                                                if (Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos.Length > 0)
                                                {
                                                    // Runs after the grammer entries, so grammerSplit
                                                    // numbers come later in phone.
                                                    for (int i = 0; i < Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos.Length; i++)
                                                    {
                                                        // Per-entry guard: one malformed grammerSplit entry
                                                        // is skipped without stopping the others.
                                                        try
                                                        {
                                                            // Same text test as for grammer: only entries whose
                                                            // isMob reads as "true" in any letter case
                                                            // contribute a number.
                                                            string isMob = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[i].isMob.ToString();
                                                            if (isMob.ToString().Trim().ToLower() == "true")
                                                            {



                                                                string dva = "";

                                                                // joinOther here names grammerSplit entries, because
                                                                // the scan below searches only this array.
                                                                string joinother = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[i].joinOther.ToString();

                                                                string subStringStart = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[i].subStringStart.ToString();
                                                                string subStringEnd = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[i].subStringEnd.ToString();
                                                                string appendFirst = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[i].appendFirst.ToString();
                                                                string appendLast = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[i].appendLast.ToString();
                                                                // A non-blank joinOther replaces the entry's own
                                                                // value with the concatenated values of the listed
                                                                // names.
                                                                if (joinother.ToString().Trim() != "")
                                                                {


                                                                    //join multiple grammer
                                                                    string[] videofind = joinother.Split(',');

                                                                    if (videofind.Length > 0)
                                                                    {
                                                                        string tem = "";

                                                                        // Each requested name is resolved in turn, so the
                                                                        // list order decides the digit order of the result.
                                                                        for (int v = 0; v < videofind.Length; v++)
                                                                        {
                                                                            try
                                                                            {


                                                                                // A name defined only under grammer cannot be found
                                                                                // here and contributes nothing to this join.
                                                                                for (int d = 0; d < Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos.Length; d++)
                                                                                {
                                                                                    string xfgf = "";

                                                                                    try
                                                                                    {
                                                                                        // Case- and whitespace-insensitive name match, the
                                                                                        // same as in the grammer block.
                                                                                        if (Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[d].name.ToString().Trim().ToLower() == videofind[v].ToString().Trim().ToLower())
                                                                                        {
                                                                                            // Parts with an empty value are skipped together
                                                                                            // with their prefix and suffix.
                                                                                            if (Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[d].value.ToString().Trim().ToLower() != "")
                                                                                            {
                                                                                                xfgf = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[d].value.ToString().Trim();





                                                                                                // Each matched part carries its own cut and append
                                                                                                // settings, which are applied before joining.
                                                                                                string subStringStart_l = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[d].subStringStart.ToString();
                                                                                                string subStringEnd_l = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[d].subStringEnd.ToString();
                                                                                                string appendFirst_l = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[d].appendFirst.ToString();
                                                                                                string appendLast_l = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[d].appendLast.ToString();


                                                                                                int sa_l = 0;
                                                                                                bool startn_l = false;
                                                                                                bool endn_l = false;
                                                                                                // Both bounds must parse; a missing end bound leaves
                                                                                                // the part whole.
                                                                                                if (int.TryParse(subStringStart_l, out sa_l))
                                                                                                {
                                                                                                    startn_l = true;
                                                                                                }
                                                                                                if (int.TryParse(subStringEnd_l, out sa_l))
                                                                                                {
                                                                                                    endn_l = true;
                                                                                                }


                                                                                                if (endn_l && startn_l)
                                                                                                {
                                                                                                    try
                                                                                                    {
                                                                                                        // Start plus length; a range beyond the text is
                                                                                                        // ignored and the part stays uncut.
                                                                                                        xfgf = xfgf.Substring(Convert.ToInt32(subStringStart_l), Convert.ToInt32(subStringEnd_l));
                                                                                                    }
                                                                                                    catch
                                                                                                    {

                                                                                                    }
                                                                                                }

                                                                                                // A prefix made only of spaces does not count as set
                                                                                                // and is not added.
                                                                                                if (appendFirst_l.ToString().Trim() != "")
                                                                                                {
                                                                                                    xfgf = appendFirst_l + xfgf;
                                                                                                }

                                                                                                if (appendLast_l.ToString().Trim() != "")
                                                                                                {
                                                                                                    xfgf = xfgf + appendLast_l;
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                    catch
                                                                                    {

                                                                                    }

                                                                                    // Unmatched entries append an empty string, so only
                                                                                    // matched parts change tem.
                                                                                    tem = tem + xfgf;
                                                                                }
                                                                            }
                                                                            catch
                                                                            {

                                                                            }
                                                                        }

                                                                        // The joined text becomes the candidate number for
                                                                        // this entry.
                                                                        dva = tem;



                                                                    }
                                                                }
                                                                else
                                                                {

                                                                    // The entry's own untrimmed value is used when
                                                                    // nothing is to be joined.
                                                                    dva = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[i].value.ToString();

                                                                }

                                                                int sa = 0;
                                                                bool startn = false;
                                                                bool endn = false;
                                                                // The outer entry's bounds are applied to whatever
                                                                // dva holds, joined or own.
                                                                if (int.TryParse(subStringStart, out sa))
                                                                {
                                                                    startn = true;
                                                                }
                                                                if (int.TryParse(subStringEnd, out sa))
                                                                {
                                                                    endn = true;
                                                                }


                                                                if (endn && startn)
                                                                {
                                                                    try
                                                                    {
                                                                        // Cut failures leave dva unchanged rather than
                                                                        // dropping the number.
                                                                        dva = dva.Substring(Convert.ToInt32(subStringStart), Convert.ToInt32(subStringEnd));
                                                                    }
                                                                    catch
                                                                    {

                                                                    }
                                                                }



                                                                // Only a non-blank result is decorated and added.
                                                                if (dva.ToString().Trim() != "")
                                                                {
                                                                    // Prefix added after the cut; for example "0" on
                                                                    // "9876543210" gives "09876543210".
                                                                    if (appendFirst.ToString().Trim() != "")
                                                                    {
                                                                        dva = appendFirst + dva;
                                                                    }

                                                                    if (appendLast.ToString().Trim() != "")
                                                                    {
                                                                        dva = dva + appendLast;
                                                                    }
                                                                    try
                                                                    {
                                                                        // Added trimmed, after the grammer numbers.
                                                                        phone.Add(dva.ToString().Trim());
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
                                            // grammerSplit Status false is reported as a read
                                            // error.
                                            try
                                            {

                                                InitNotification init = new InitNotification();
                                                init.Init("Grammer read error", "msg", "log");

                                            }
                                            catch
                                            {

                                            }
                                        }
                                    }
                                    else
                                    {
                                        try
                                        {

                                            InitNotification init = new InitNotification();
                                            // grammerSplit is null: reported as a read error,
                                            // although grammer numbers gathered above are kept.
                                            init.Init("Grammer read error", "msg", "log");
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
                            else
                            {
                                // The shared pojo is still null after read, so no PDF number is
                                // available.
                                try
                                {
                                    InitNotification init = new InitNotification();
                                    init.Init("Grammer read error", "msg", "log");
                                }
                                catch
                                {

                                }
                            }


                        }
                        catch
                        {

                        }

                        // First fallback. Only when no number was found, and only if
                        // Program.openmobdialog reads "true" after Trim and ToLower, is the user
                        // asked to type a number.
                        if (phone.Count <= 0)
                        {
                            string opengoneformobile = Program.openmobdialog;
                            if (opengoneformobile.ToString().Trim().ToLower() == "true")
                            {

                                int showmsgboxtype = 1;
                                try
                                {
                                    showmsgboxtype = Convert.ToInt32(Program.showmsgboxtype);
                                }
                                catch
                                {
                                    showmsgboxtype = 1;
                                }


                                // pop comes from Program.opentimeformsgbox. Text that cannot be
                                // converted gives 20, and anything below 1 becomes 15; for example
                                // "0" gives 15 and "abc" gives 20. The value is passed to
                                // EnterMobile.
                                int pop = 0;
                                try
                                {
                                    pop = Convert.ToInt32(Program.opentimeformsgbox);
                                }
                                catch
                                {
                                    pop = 20;
                                }
                                bool closemsgbox = false;
                                if (pop < 1)
                                {
                                    pop = 15;
                                }

                                // A short notice is shown first; the EnterMobile dialog after it
                                // is modal, so SendMsg waits until it closes.
                                AutoClosingMessageBox.Show("Like to manually enter number?", "Info", 1500, MessageBoxButtons.OK, DialogResult.None);
                                EnterMobile enterMobile = new EnterMobile(pop);
                                enterMobile.ShowDialog();
                                // Whatever GetMob returns is added, even "". A blank entry still
                                // makes Count 1, which skips the list fallback below; the empty
                                // number is later turned away by each sender's blank-number check.
                                phone.Add(enterMobile.GetMob().Trim());


                            }
                            else
                            {

                            }
                        }
                        // Second fallback, also only for an empty list: numbers from the
                        // configured multiple-send list, provided multiplesendmob reads "true".
                        if (phone.Count <= 0)
                        {
                            try
                            {
                                string multiplesendmob = "";
                                string confirmdialogmultiplesend = "";
                                string mobmul = "";
                                // Each setting is read in its own try; a null setting throws on
                                // ToString and the local keeps "", which disables that option.
                                try
                                {
                                    multiplesendmob = Program.multiplesendmob.ToString().Trim().ToLower();
                                }
                                catch
                                {
                                }
                                try
                                {
                                    mobmul = Program.mobilelistmultiple.ToString().Trim().ToLower();
                                }
                                catch
                                {
                                }
                                try
                                {
                                    confirmdialogmultiplesend = Program.confirmdialogmultiplesend.ToString().Trim().ToLower();
                                }
                                catch
                                {
                                }
                                // Compared after Trim and ToLower, so "True" or " TRUE " enables
                                // the list.
                                if (multiplesendmob.ToString().Trim().ToLower() == "true")
                                {
                                    // mobilelistmultiple is lower-cased and split on "@@", for
                                    // example "98765 43210@@91-9123456789@@" gives two numbers
                                    // plus an empty piece that is skipped.
                                    string[] videofind = System.Text.RegularExpressions.Regex.Split(mobmul, "@@");

                                    if (videofind.Length > 0)
                                    {

                                        for (int v = 0; v < videofind.Length; v++)
                                        {
                                            try
                                            {
                                                // Empty and whitespace pieces, such as the one after
                                                // a trailing "@@", are not added.
                                                if (videofind[v].ToString().Trim() != "")
                                                {
                                                    phone.Add(videofind[v].ToString().Trim());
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






                        // Still no number after both fallbacks: report and stop. Nothing is sent
                        // and no Grammer rows are read.
                        if (phone.Count <= 0)
                        {
                            try
                            {
                                InitNotification init = new InitNotification();
                                init.Init("Number not found, exit from whatsapp!!", "msg", "log");
                            }
                            catch
                            {

                            }

                            return;
                        }


                        // dt1 holds the active Grammer rows for this key; each row yields one text
                        // message per number. With no rows, or a null result, the rows for the key
                        // "default" are used instead.
                        DataTable dt1 = new DataTable();
                        dt1 = SqliteDatabaseOperation.Select("SELECT * FROM Grammer where SystemKey = @SystemKey and isactive = 1", syskey.ToString().Trim().ToLower());
                        if (dt1 != null)
                        {
                            // Rows found for the key itself: dt1 is kept as it is.
                            if (dt1.Rows.Count > 0)
                            {

                            }
                            else
                            {
                                dt1 = new DataTable();
                                // The fallback uses the literal key default. If that also has no
                                // rows, the Grammer loop does nothing and only the media sends
                                // after it take place.
                                dt1 = SqliteDatabaseOperation.Select("SELECT * FROM Grammer where SystemKey = @SystemKey and isactive = 1", "default".ToString().Trim().ToLower());
                            }
                        }
                        else
                        {
                            dt1 = new DataTable();
                            // Same fallback when the first query returned null; the later null
                            // check on dt1 covers a second null.
                            dt1 = SqliteDatabaseOperation.Select("SELECT * FROM Grammer where SystemKey = @SystemKey and isactive = 1", "default".ToString().Trim().ToLower());
                        }
                        // phoneNumber will hold the text of each Grammer row's MobileNumber column
                        // after substitution and is sent as the text-message body; messageText
                        // holds the template used as the media caption.
                        string phoneNumber = "";
                        string messageText = "";
                        try
                        {
                            // Template from the first FlowByWaSample row. A missing column throws
                            // and leaves ""; a database null becomes "" through ToString.
                            messageText = dt.Rows[0]["WhatsappMessage"].ToString();
                        }
                        catch
                        {
                            messageText = "";
                        }
                        // Everything that fills messageText is inside this try. An exception that
                        // escapes the inner tries resets messageText to "", and the media is then
                        // sent with an empty caption.
                        try
                        {
                            // Without parsed PDF data, the template is sent with its placeholders
                            // still in place.
                            if (Program.readPdfAndCheckGrammerPojo != null)
                            {
                                // This inner try covers the grammer substitutions; grammerSplit
                                // has its own try below, so a failure here does not stop those
                                // names from being filled.
                                try
                                {
                                if (Program.readPdfAndCheckGrammerPojo.grammer != null)
                                {
                                    if (Program.readPdfAndCheckGrammerPojo.grammer.Status)
                                    {
                                        // Fixed {{token}} placeholders are filled only when
                                        // staticGrammerPojo exists; the dynamic names further down
                                        // are still filled without it.
                                        if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo != null)
                                        {
                                            try
                                            {

                                                // Each token is passed to Regex.Replace as a pattern
                                                // with IgnoreCase, so {{@LINK}} matches as well and
                                                // every occurrence is replaced. A null url throws,
                                                // the try swallows it, and the token stays in the
                                                // text.
                                                messageText = Regex.Replace(messageText, "{{@link}}", url, RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }

                                            try
                                            {

                                                // A null field throws on ToString; the try then
                                                // leaves {{address}} untouched. This holds for every
                                                // token below. Values are inserted one after
                                                // another, so a value that itself contains a later
                                                // token would be filled too.
                                                messageText = Regex.Replace(messageText, "{{address}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.address.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }
                                            try
                                            {

                                                // {{baddress}} and {{caddress}} take the baddress
                                                // and caddress fields the same way.
                                                messageText = Regex.Replace(messageText, "{{baddress}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.baddress.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }
                                            try
                                            {

                                                messageText = Regex.Replace(messageText, "{{caddress}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.caddress.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }

                                            try
                                            {

                                                // {{cess}} is filled from Cess; the field value is
                                                // trimmed before insertion, as every value in this
                                                // list is.
                                                messageText = Regex.Replace(messageText, "{{cess}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.Cess.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }


                                            try
                                            {

                                                // The token name and the field name differ here:
                                                // {{cgst}} takes CentralGst.
                                                messageText = Regex.Replace(messageText, "{{cgst}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.CentralGst.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }

                                            try
                                            {

                                                // {{date}} uses the field's own ToString, so its
                                                // format is whatever the field type produces; a
                                                // {{date}} placeholder does not match inside
                                                // {{date1}} because the closing braces are part of
                                                // the pattern.
                                                messageText = Regex.Replace(messageText, "{{date}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.Date.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }

                                            try
                                            {

                                                messageText = Regex.Replace(messageText, "{{date1}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.date1.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }

                                            try
                                            {

                                                // The d-prefixed tokens take the discount-side
                                                // fields: {{dcess}} from dcess, {{dcgst}} from
                                                // DiscountCentralGst, {{dhsn}} from DiscountHsnCode,
                                                // {{dsgst}} from DiscountStateGst.
                                                messageText = Regex.Replace(messageText, "{{dcess}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dcess.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }


                                            try
                                            {

                                                messageText = Regex.Replace(messageText, "{{dcgst}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.DiscountCentralGst.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }

                                            try
                                            {

                                                // {{ddate}} and {{ddate1}} come from ddate and
                                                // ddate1.
                                                messageText = Regex.Replace(messageText, "{{ddate}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.ddate.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }

                                            try
                                            {

                                                messageText = Regex.Replace(messageText, "{{ddate1}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.ddate1.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }

                                            try
                                            {

                                                // {{ddiscount}} takes ddiscount, while {{discount}}
                                                // further down takes discount.
                                                messageText = Regex.Replace(messageText, "{{ddiscount}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.ddiscount.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }


                                            try
                                            {

                                                // {{dhsn}} takes DiscountHsnCode.
                                                messageText = Regex.Replace(messageText, "{{dhsn}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.DiscountHsnCode.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }


                                            try
                                            {

                                                // {{digst}} takes digst; the non-discount {{igst}}
                                                // below takes IntegratedGst.
                                                messageText = Regex.Replace(messageText, "{{digst}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.digst.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }


                                            try
                                            {

                                                // {{dinvoice}} takes dinvoice.
                                                messageText = Regex.Replace(messageText, "{{dinvoice}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dinvoice.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }


                                            try
                                            {

                                                // Because the braces are part of each pattern,
                                                // {{discount}} cannot match inside {{ddiscount}}, so
                                                // the order of these two replacements does not
                                                // change the result.
                                                messageText = Regex.Replace(messageText, "{{discount}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.discount.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }


                                            try
                                            {

                                                // {{dmob}} takes DiscountMobile, the same field that
                                                // was added to the recipient list above.
                                                messageText = Regex.Replace(messageText, "{{dmob}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.DiscountMobile.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }

                                            try
                                            {

                                                // {{dmob1}} to {{dmob5}} take dmob1 to dmob5.
                                                messageText = Regex.Replace(messageText, "{{dmob1}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dmob1.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }

                                            try
                                            {

                                                messageText = Regex.Replace(messageText, "{{dmob2}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dmob2.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }

                                            try
                                            {

                                                messageText = Regex.Replace(messageText, "{{dmob3}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dmob3.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }

                                            try
                                            {

                                                messageText = Regex.Replace(messageText, "{{dmob4}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dmob4.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }

                                            try
                                            {

                                                messageText = Regex.Replace(messageText, "{{dmob5}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dmob5.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }


                                            try
                                            {

                                                // {{dsgst}} takes DiscountStateGst.
                                                messageText = Regex.Replace(messageText, "{{dsgst}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.DiscountStateGst.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }

                                            try
                                            {

                                                // {{dtotal}} and {{dtotaltax}} come from dtotal and
                                                // dtotaltax.
                                                messageText = Regex.Replace(messageText, "{{dtotal}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dtotal.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }

                                            try
                                            {

                                                messageText = Regex.Replace(messageText, "{{dtotaltax}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dtotaltax.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }


                                            try
                                            {

                                                // {{dvalue}} and {{dvalue1}} to {{dvalue4}} come
                                                // from the matching d-fields.
                                                messageText = Regex.Replace(messageText, "{{dvalue}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dvalue.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }

                                            try
                                            {

                                                messageText = Regex.Replace(messageText, "{{dvalue1}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dvalue1.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }

                                            try
                                            {

                                                messageText = Regex.Replace(messageText, "{{dvalue2}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dvalue2.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }

                                            try
                                            {

                                                messageText = Regex.Replace(messageText, "{{dvalue3}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dvalue3.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }

                                            try
                                            {

                                                messageText = Regex.Replace(messageText, "{{dvalue4}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dvalue4.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }

                                            try
                                            {

                                                // {{email}} and {{email1}} to {{email3}} come from
                                                // email to email3.
                                                messageText = Regex.Replace(messageText, "{{email}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.email.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }

                                            try
                                            {

                                                messageText = Regex.Replace(messageText, "{{email1}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.email1.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }

                                            try
                                            {

                                                messageText = Regex.Replace(messageText, "{{email2}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.email2.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }

                                            try
                                            {

                                                messageText = Regex.Replace(messageText, "{{email3}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.email3.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }

                                            try
                                            {

                                                // {{hsn}} takes HsnCode.
                                                messageText = Regex.Replace(messageText, "{{hsn}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.HsnCode.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }

                                            try
                                            {

                                                // {{igst}} takes IntegratedGst.
                                                messageText = Regex.Replace(messageText, "{{igst}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.IntegratedGst.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }

                                            try
                                            {

                                                // {{invoice}} takes invoice.
                                                messageText = Regex.Replace(messageText, "{{invoice}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.invoice.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }

                                            try
                                            {

                                                // {{mob}} takes Mobile; {{mob1}} to {{mob5}} below
                                                // take AlternateMobile1 to AlternateMobile5, not
                                                // fields named mob1 and so on.
                                                messageText = Regex.Replace(messageText, "{{mob}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.Mobile.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }

                                            try
                                            {

                                                // {{mob1}} takes AlternateMobile1.
                                                messageText = Regex.Replace(messageText, "{{mob1}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.AlternateMobile1.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }

                                            try
                                            {

                                                messageText = Regex.Replace(messageText, "{{mob2}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.AlternateMobile2.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }

                                            try
                                            {

                                                messageText = Regex.Replace(messageText, "{{mob3}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.AlternateMobile3.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }

                                            try
                                            {

                                                messageText = Regex.Replace(messageText, "{{mob4}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.AlternateMobile4.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }

                                            try
                                            {

                                                messageText = Regex.Replace(messageText, "{{mob5}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.AlternateMobile5.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }

                                            try
                                            {

                                                // {{sgst}} takes StateGst.
                                                messageText = Regex.Replace(messageText, "{{sgst}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.StateGst.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }

                                            try
                                            {

                                                // {{total}} and {{totaltax}} come from total and
                                                // totaltax.
                                                messageText = Regex.Replace(messageText, "{{total}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.total.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }

                                            try
                                            {

                                                messageText = Regex.Replace(messageText, "{{totaltax}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.totaltax.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }


                                            try
                                            {

                                                // {{value}} and {{value1}} to {{value4}} are the
                                                // last fixed tokens; any other braces left in the
                                                // text must match a dynamic grammar name to be
                                                // filled.
                                                messageText = Regex.Replace(messageText, "{{value}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.value.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }

                                            try
                                            {

                                                messageText = Regex.Replace(messageText, "{{value1}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.value1.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }

                                            try
                                            {

                                                messageText = Regex.Replace(messageText, "{{value2}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.value2.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }

                                            try
                                            {

                                                messageText = Regex.Replace(messageText, "{{value3}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.value3.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }

                                            try
                                            {

                                                messageText = Regex.Replace(messageText, "{{value4}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.value4.ToString().Trim(), RegexOptions.IgnoreCase);
                                            }
                                            catch
                                            {

                                            }
                                        }


                                        // Every dynamic entry is used here, not only number
                                        // fields, and its name is the search pattern. The template
                                        // must contain the name text exactly as stored, apart from
                                        // letter case.
                                        if (Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos != null)
                                        {
                                            if (Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos.Length > 0)
                                            {
                                                // Runs in array order, so an entry whose value
                                                // contains another entry's name can have that name
                                                // filled by a later pass.
                                                for (int i = 0; i < Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos.Length; i++)
                                                {
                                                    // Per-entry guard. If computing the value fails, for
                                                    // example because appendLast is null, the catch
                                                    // removes the entry's name from the text instead of
                                                    // leaving it there.
                                                    try
                                                    {
                                                        string dva = "";

                                                        // The join settings are read the same way as in the
                                                        // number-gathering pass, so a placeholder shows the
                                                        // same joined and cut value that was used as a
                                                        // number.
                                                        string joinother = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].joinOther.ToString();

                                                        string subStringStart = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].subStringStart.ToString();
                                                        string subStringEnd = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].subStringEnd.ToString();
                                                        string appendFirst = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].appendFirst.ToString();
                                                        string appendLast = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].appendLast.ToString();
                                                        // Non-blank joinOther: the displayed value is built
                                                        // from the named entries rather than from this
                                                        // entry's own value.
                                                        if (joinother.ToString().Trim() != "")
                                                        {


                                                            //join multiple grammer
                                                            string[] videofind = joinother.Split(',');

                                                            if (videofind.Length > 0)
                                                            {
                                                                string tem = "";

                                                                // Name order in joinOther is the order of the pieces
                                                                // in the inserted text.
                                                                for (int v = 0; v < videofind.Length; v++)
                                                                {
                                                                    try
                                                                    {


                                                                        // Every entry is checked against each requested
                                                                        // name; non-matching entries contribute "".
                                                                        for (int d = 0; d < Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos.Length; d++)
                                                                        {
                                                                            string xfgf = "";

                                                                            try
                                                                            {
                                                                                // Matching ignores surrounding spaces and letter
                                                                                // case.
                                                                                if (Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[d].name.ToString().Trim().ToLower() == videofind[v].ToString().Trim().ToLower())
                                                                                {
                                                                                    // Named entries with an empty value add nothing, not
                                                                                    // even their prefix or suffix.
                                                                                    if (Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[d].value.ToString().Trim().ToLower() != "")
                                                                                    {
                                                                                        xfgf = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[d].value.ToString().Trim();





                                                                                        // Each piece's own cut and append settings apply
                                                                                        // before it is joined.
                                                                                        string subStringStart_l = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[d].subStringStart.ToString();
                                                                                        string subStringEnd_l = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[d].subStringEnd.ToString();
                                                                                        string appendFirst_l = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[d].appendFirst.ToString();
                                                                                        string appendLast_l = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[d].appendLast.ToString();


                                                                                        int sa_l = 0;
                                                                                        bool startn_l = false;
                                                                                        bool endn_l = false;
                                                                                        // A bound that does not parse leaves the piece
                                                                                        // uncut.
                                                                                        if (int.TryParse(subStringStart_l, out sa_l))
                                                                                        {
                                                                                            startn_l = true;
                                                                                        }
                                                                                        if (int.TryParse(subStringEnd_l, out sa_l))
                                                                                        {
                                                                                            endn_l = true;
                                                                                        }


                                                                                        if (endn_l && startn_l)
                                                                                        {
                                                                                            try
                                                                                            {
                                                                                                // Start and length; "ABCDEFG" with 1 and 3 gives
                                                                                                // "BCD". Out of range leaves the piece whole.
                                                                                                xfgf = xfgf.Substring(Convert.ToInt32(subStringStart_l), Convert.ToInt32(subStringEnd_l));
                                                                                            }
                                                                                            catch
                                                                                            {

                                                                                            }
                                                                                        }

                                                                                        // Piece prefix, skipped when it is only whitespace.
                                                                                        if (appendFirst_l.ToString().Trim() != "")
                                                                                        {
                                                                                            xfgf = appendFirst_l + xfgf;
                                                                                        }

                                                                                        if (appendLast_l.ToString().Trim() != "")
                                                                                        {
                                                                                            xfgf = xfgf + appendLast_l;
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                            catch
                                                                            {

                                                                            }

                                                                            // Matched or not, the candidate's text is appended;
                                                                            // for non-matches that is "".
                                                                            tem = tem + xfgf;
                                                                        }
                                                                    }
                                                                    catch
                                                                    {

                                                                    }
                                                                }

                                                                // The joined pieces become this entry's text.
                                                                dva = tem;



                                                            }
                                                        }
                                                        else
                                                        {

                                                            // Without a join, the entry's own untrimmed value is
                                                            // shown.
                                                            dva = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].value.ToString();

                                                        }

                                                        int sa = 0;
                                                        bool startn = false;
                                                        bool endn = false;
                                                        // The entry's own bounds apply to the joined or own
                                                        // text alike.
                                                        if (int.TryParse(subStringStart, out sa))
                                                        {
                                                            startn = true;
                                                        }
                                                        if (int.TryParse(subStringEnd, out sa))
                                                        {
                                                            endn = true;
                                                        }


                                                        if (endn && startn)
                                                        {
                                                            try
                                                            {
                                                                // Cut failures are swallowed and the uncut text is
                                                                // used.
                                                                dva = dva.Substring(Convert.ToInt32(subStringStart), Convert.ToInt32(subStringEnd));
                                                            }
                                                            catch
                                                            {

                                                            }
                                                        }



                                                        // Unlike the number pass, the prefix and suffix are
                                                        // added even when dva is empty, so an entry with no
                                                        // value and appendFirst "Rs." inserts just "Rs.".
                                                        if (appendFirst.ToString().Trim() != "")
                                                        {
                                                            dva = appendFirst + dva;
                                                        }

                                                        if (appendLast.ToString().Trim() != "")
                                                        {
                                                            dva = dva + appendLast;
                                                        }


                                                        try
                                                        {
                                                            // The name is used as a regular expression with
                                                            // IgnoreCase, so regex special characters in a name
                                                            // act as pattern syntax. If this throws, the catch
                                                            // tries again with an empty replacement; if that
                                                            // throws too, the outer catch makes one more attempt
                                                            // and then gives up silently.
                                                            messageText = Regex.Replace(messageText, Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].name.ToString(), dva, RegexOptions.IgnoreCase);
                                                        }
                                                        catch
                                                        {
                                                            messageText = Regex.Replace(messageText, Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].name.ToString(), "", RegexOptions.IgnoreCase);
                                                        }


                                                    }
                                                    catch
                                                    {
                                                        try
                                                        {
                                                            messageText = Regex.Replace(messageText, Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].name.ToString(), "", RegexOptions.IgnoreCase);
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

                                //grammerSplit
                                try
                                {
                                    // grammerSplit names are filled after grammer's, so a name
                                    // present in both takes grammer's value and the grammerSplit
                                    // pass finds nothing left to replace.
                                    if (Program.readPdfAndCheckGrammerPojo.grammerSplit != null)
                                    {
                                        if (Program.readPdfAndCheckGrammerPojo.grammerSplit.Status)
                                        {


                                            if (Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos != null)
                                            {
                                                if (Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos.Length > 0)
                                                {
                                                    // Every grammerSplit entry, not only number entries,
                                                    // is filled into the template.
                                                    for (int i = 0; i < Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos.Length; i++)
                                                    {
                                                        try
                                                        {
                                                            string dva = "";

                                                            // joinOther here refers only to grammerSplit
                                                            // entries.
                                                            string joinother = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[i].joinOther.ToString();

                                                            string subStringStart = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[i].subStringStart.ToString();
                                                            string subStringEnd = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[i].subStringEnd.ToString();
                                                            string appendFirst = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[i].appendFirst.ToString();
                                                            string appendLast = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[i].appendLast.ToString();
                                                            // When a join is requested, the entry's own value is
                                                            // not used.
                                                            if (joinother.ToString().Trim() != "")
                                                            {


                                                                //join multiple grammer
                                                                string[] videofind = joinother.Split(',');

                                                                if (videofind.Length > 0)
                                                                {
                                                                    string tem = "";

                                                                    for (int v = 0; v < videofind.Length; v++)
                                                                    {
                                                                        try
                                                                        {


                                                                            // The scan is limited to grammerSplit; a name that
                                                                            // exists only in grammer adds "".
                                                                            for (int d = 0; d < Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos.Length; d++)
                                                                            {
                                                                                string xfgf = "";

                                                                                try
                                                                                {
                                                                                    // Same trimmed, case-insensitive name comparison.
                                                                                    if (Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[d].name.ToString().Trim().ToLower() == videofind[v].ToString().Trim().ToLower())
                                                                                    {
                                                                                        if (Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[d].value.ToString().Trim().ToLower() != "")
                                                                                        {
                                                                                            // The piece is trimmed before its own cut is
                                                                                            // applied.
                                                                                            xfgf = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[d].value.ToString().Trim();





                                                                                            string subStringStart_l = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[d].subStringStart.ToString();
                                                                                            string subStringEnd_l = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[d].subStringEnd.ToString();
                                                                                            string appendFirst_l = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[d].appendFirst.ToString();
                                                                                            string appendLast_l = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[d].appendLast.ToString();


                                                                                            int sa_l = 0;
                                                                                            bool startn_l = false;
                                                                                            bool endn_l = false;
                                                                                            if (int.TryParse(subStringStart_l, out sa_l))
                                                                                            {
                                                                                                startn_l = true;
                                                                                            }
                                                                                            if (int.TryParse(subStringEnd_l, out sa_l))
                                                                                            {
                                                                                                endn_l = true;
                                                                                            }


                                                                                            if (endn_l && startn_l)
                                                                                            {
                                                                                                try
                                                                                                {
                                                                                                    // Start and length cut; failures leave the piece
                                                                                                    // whole.
                                                                                                    xfgf = xfgf.Substring(Convert.ToInt32(subStringStart_l), Convert.ToInt32(subStringEnd_l));
                                                                                                }
                                                                                                catch
                                                                                                {

                                                                                                }
                                                                                            }

                                                                                            // Prefix added after the piece's cut, so it is
                                                                                            // always kept in full.
                                                                                            if (appendFirst_l.ToString().Trim() != "")
                                                                                            {
                                                                                                xfgf = appendFirst_l + xfgf;
                                                                                            }

                                                                                            if (appendLast_l.ToString().Trim() != "")
                                                                                            {
                                                                                                xfgf = xfgf + appendLast_l;
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                                catch
                                                                                {

                                                                                }

                                                                                // Every candidate appends its text, empty for
                                                                                // non-matches.
                                                                                tem = tem + xfgf;
                                                                            }
                                                                        }
                                                                        catch
                                                                        {

                                                                        }
                                                                    }

                                                                    // Joined result for this grammerSplit entry.
                                                                    dva = tem;



                                                                }
                                                            }
                                                            else
                                                            {

                                                                // Own value, used untrimmed, when there is no join.
                                                                dva = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[i].value.ToString();

                                                            }

                                                            int sa = 0;
                                                            bool startn = false;
                                                            bool endn = false;
                                                            if (int.TryParse(subStringStart, out sa))
                                                            {
                                                                startn = true;
                                                            }
                                                            if (int.TryParse(subStringEnd, out sa))
                                                            {
                                                                endn = true;
                                                            }


                                                            if (endn && startn)
                                                            {
                                                                try
                                                                {
                                                                    // Outer cut applied to the entry's final text before
                                                                    // decoration.
                                                                    dva = dva.Substring(Convert.ToInt32(subStringStart), Convert.ToInt32(subStringEnd));
                                                                }
                                                                catch
                                                                {

                                                                }
                                                            }



                                                            // Appends apply even to an empty dva, as in the
                                                            // grammer pass above.
                                                            if (appendFirst.ToString().Trim() != "")
                                                            {
                                                                dva = appendFirst + dva;
                                                            }

                                                            if (appendLast.ToString().Trim() != "")
                                                            {
                                                                dva = dva + appendLast;
                                                            }


                                                            try
                                                            {
                                                                // Name used as a case-insensitive pattern; on
                                                                // failure the name is blanked out instead.
                                                                messageText = Regex.Replace(messageText, Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[i].name.ToString(), dva, RegexOptions.IgnoreCase);
                                                            }
                                                            catch
                                                            {
                                                                messageText = Regex.Replace(messageText, Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[i].name.ToString(), "", RegexOptions.IgnoreCase);
                                                            }


                                                        }
                                                        catch
                                                        {
                                                            try
                                                            {
                                                                // Fallback that removes the name when computing its
                                                                // value failed.
                                                                messageText = Regex.Replace(messageText, Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[i].name.ToString(), "", RegexOptions.IgnoreCase);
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
                            // Any escaped failure while filling the template leaves the caption
                            // empty rather than half-filled.
                            messageText = "";
                        }

                        // firstslike records whether the media message has already gone out, so
                        // that across all Grammer rows the media is sent once per number while
                        // texts go once per row per number.
                        bool firstslike = false;
                        // phne will hold the final digit-only, de-duplicated recipients; it starts
                        // empty so the dispatch code always has a list.
                        List<string> phne = new List<string>();
                        try
                        {
                            // The multiple-send settings are read again here, each in its own try,
                            // with "" standing for a missing setting.
                            string multiplesendmob = "";
                            string confirmdialogmultiplesend = "";
                            string mobmul = "";
                            try
                            {
                                multiplesendmob = Program.multiplesendmob.ToString().Trim().ToLower();
                            }
                            catch
                            {
                            }
                            try
                            {
                                mobmul = Program.mobilelistmultiple.ToString().Trim().ToLower();
                            }
                            catch
                            {
                            }
                            try
                            {
                                confirmdialogmultiplesend = Program.confirmdialogmultiplesend.ToString().Trim().ToLower();
                            }
                            catch
                            {
                            }
                            // Unlike the earlier fallback, this runs even when the PDF already
                            // supplied numbers, so multiplesendmob "true" adds extra recipients to
                            // every send.
                            if (multiplesendmob.ToString().Trim().ToLower() == "true")
                            {
                                // With confirmdialogmultiplesend "true", the user edits the list
                                // in a dialog; otherwise the configured "@@" list is appended
                                // directly. If the empty-list fallback above already added that
                                // list, the entries appear twice and are merged by Distinct after
                                // the digit filter.
                                if (confirmdialogmultiplesend.ToString().Trim().ToLower() == "true")
                                {
                                    //confirm popup
                                    int pop = 20;
                                    // Same rule for pop as in the single-number dialog: conversion
                                    // failure gives 20 and values below 1 become 15.
                                    try
                                    {
                                        pop = Convert.ToInt32(Program.opentimeformsgbox);
                                    }
                                    catch
                                    {
                                        pop = 20;
                                    }
                                    bool closemsgbox = false;
                                    if (pop < 1)
                                    {
                                        pop = 15;
                                    }

                                    // The dialog receives the numbers gathered so far and blocks
                                    // until it is closed; GetMob returns its text.
                                    EnterMobileMultiple enterMobile = new EnterMobileMultiple(pop, phone);
                                    enterMobile.ShowDialog();
                                    string mov = enterMobile.GetMob().Trim();
                                    // An empty result adds nothing, and the numbers already
                                    // gathered are kept.
                                    if (mov.ToString().Trim() != "")
                                    {
                                        // The text is split on Environment.NewLine, so "98765
                                        // 43210\r\n\r\n91 91234 56789" on Windows gives two
                                        // numbers, with the blank middle line skipped.
                                        string[] videofind = System.Text.RegularExpressions.Regex.Split(mov, Environment.NewLine);

                                        if (videofind.Length > 0)
                                        {

                                            for (int v = 0; v < videofind.Length; v++)
                                            {
                                                try
                                                {
                                                    if (videofind[v].ToString().Trim() != "")
                                                    {
                                                        phone.Add(videofind[v].ToString().Trim());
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
                                    // No confirmation requested: the "@@" list is appended to
                                    // whatever phone already holds.
                                    string[] videofind = System.Text.RegularExpressions.Regex.Split(mobmul, "@@");

                                    if (videofind.Length > 0)
                                    {

                                        for (int v = 0; v < videofind.Length; v++)
                                        {
                                            try
                                            {
                                                if (videofind[v].ToString().Trim() != "")
                                                {
                                                    phone.Add(videofind[v].ToString().Trim());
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
                        catch
                        {

                        }

                        if (phone.Count > 0)
                        {

                            // Keeps only digit characters of each entry, so "+91 98765-43210"
                            // becomes "919876543210". char.IsDigit also accepts non-ASCII decimal
                            // digits, and an entry without digits becomes "" but is still kept.
                            List<string> phoneFilter = new List<string>();
                            for (int l = 0; l < phone.Count; l++)
                            {
                                try
                                {
                                    string str6 = new string(phone[l].ToString().Where(c => char.IsDigit(c)).ToArray());
                                    phoneFilter.Add(str6);
                                }
                                catch
                                {

                                }
                            }

                            // Duplicates are removed after normalising, so "+91 98765 43210" and
                            // "919876543210" collapse into one recipient.
                            phne = phoneFilter.Distinct().ToList();

                            // A null setting is treated as "" so that the comparison below cannot
                            // throw.
                            string confirmwhatsappsend = Program.confirmwhatsappsend;
                            if (confirmwhatsappsend == null)
                            {
                                confirmwhatsappsend = "";
                            }
                            // With confirmation on, the ConfirmSend dialog replaces phne with its
                            // newList. A null or empty list from the dialog means nothing is sent
                            // and "Posted" is not logged.
                            if (confirmwhatsappsend.ToString().ToLower().Trim() == "true")
                            {
                                ConfirmSend confirmSend = new ConfirmSend(phne, "FlowByWhatsappNew");
                                confirmSend.ShowDialog();
                                phne = confirmSend.newList;
                            }

                            if (phne != null)
                            {
                                if (phne.Count > 0)
                                {



                                    // Used only for the notification; numbers are joined with a
                                    // trailing comma, for example "919876543210,919123456789,".
                                    string phoneMulti = "";
                                    try
                                    {
                                        for (int a = 0; a < phne.Count; a++)
                                        {
                                            phoneMulti = phoneMulti + phne[a].ToString() + ",";
                                        }

                                    }
                                    catch
                                    {

                                    }
                                    try
                                    {
                                        InitNotification init = new InitNotification();
                                        init.Init("Sending to " + phoneMulti, "msg", "info");
                                    }
                                    catch
                                    {

                                    }


                                    // One pass per active Grammer row. With a null dt1 this loop
                                    // is skipped and the media-only branch after it does the
                                    // sending.
                                    if (dt1 != null)
                                    {
                                        for (int h = 0; h < dt1.Rows.Count; h++)
                                        {
                                            try
                                            {
                                                // The MobileNumber column supplies the text of this
                                                // row's message, which is then filled like the
                                                // template; a missing column gives "".
                                                phoneNumber = dt1.Rows[h]["MobileNumber"].ToString();
                                            }
                                            catch
                                            {
                                                phoneNumber = "";
                                            }


                                            // Without parsed PDF data the row text is sent with
                                            // its placeholders untouched.
                                            if (Program.readPdfAndCheckGrammerPojo != null)
                                            {
                                                try
                                                {
                                                    if (Program.readPdfAndCheckGrammerPojo.grammer != null)
                                                    {
                                                        if (Program.readPdfAndCheckGrammerPojo.grammer.Status)
                                                        {
                                                            if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo != null)
                                                            {
                                                                try
                                                                {

                                                                    // Row texts get the same {{@link}} treatment as the
                                                                    // template, so a row can carry the PDF link in its
                                                                    // text.
                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{@link}}", url, RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }

                                                                try
                                                                {

                                                                    // The token-to-field mapping here repeats the
                                                                    // template's. Keep both lists in step: a token added
                                                                    // to only one of them stays literal in the other
                                                                    // kind of message.
                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{address}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.address.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }
                                                                try
                                                                {

                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{baddress}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.baddress.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }
                                                                try
                                                                {

                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{caddress}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.caddress.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }

                                                                try
                                                                {

                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{cess}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.Cess.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }


                                                                try
                                                                {

                                                                    // {{cgst}} again takes CentralGst; a null field
                                                                    // leaves the token in the row text.
                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{cgst}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.CentralGst.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }

                                                                try
                                                                {

                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{date}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.Date.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }

                                                                try
                                                                {

                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{date1}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.date1.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }

                                                                try
                                                                {

                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{dcess}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dcess.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }


                                                                try
                                                                {

                                                                    // Discount tokens map to the same fields as in the
                                                                    // template pass above.
                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{dcgst}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.DiscountCentralGst.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }

                                                                try
                                                                {

                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{ddate}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.ddate.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }

                                                                try
                                                                {

                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{ddate1}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.ddate1.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }

                                                                try
                                                                {

                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{ddiscount}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.ddiscount.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }


                                                                try
                                                                {

                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{dhsn}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.DiscountHsnCode.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }


                                                                try
                                                                {

                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{digst}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.digst.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }


                                                                try
                                                                {

                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{dinvoice}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dinvoice.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }


                                                                try
                                                                {

                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{discount}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.discount.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }


                                                                try
                                                                {

                                                                    // {{dmob}} takes DiscountMobile here as well.
                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{dmob}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.DiscountMobile.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }

                                                                try
                                                                {

                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{dmob1}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dmob1.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }

                                                                try
                                                                {

                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{dmob2}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dmob2.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }

                                                                try
                                                                {

                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{dmob3}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dmob3.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }

                                                                try
                                                                {

                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{dmob4}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dmob4.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }

                                                                try
                                                                {

                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{dmob5}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dmob5.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }


                                                                try
                                                                {

                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{dsgst}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.DiscountStateGst.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }

                                                                try
                                                                {

                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{dtotal}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dtotal.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }

                                                                try
                                                                {

                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{dtotaltax}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dtotaltax.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }


                                                                try
                                                                {

                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{dvalue}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dvalue.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }

                                                                try
                                                                {

                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{dvalue1}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dvalue1.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }

                                                                try
                                                                {

                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{dvalue2}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dvalue2.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }

                                                                try
                                                                {

                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{dvalue3}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dvalue3.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }

                                                                try
                                                                {

                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{dvalue4}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.dvalue4.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }

                                                                try
                                                                {

                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{email}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.email.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }

                                                                try
                                                                {

                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{email1}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.email1.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }

                                                                try
                                                                {

                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{email2}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.email2.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }

                                                                try
                                                                {

                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{email3}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.email3.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }

                                                                try
                                                                {

                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{hsn}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.HsnCode.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }

                                                                try
                                                                {

                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{igst}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.IntegratedGst.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }

                                                                try
                                                                {

                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{invoice}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.invoice.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }

                                                                try
                                                                {

                                                                    // {{mob}} takes Mobile and {{mob1}} to {{mob5}} take
                                                                    // AlternateMobile1 to 5, as in the template.
                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{mob}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.Mobile.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }

                                                                try
                                                                {

                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{mob1}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.AlternateMobile1.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }

                                                                try
                                                                {

                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{mob2}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.AlternateMobile2.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }

                                                                try
                                                                {

                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{mob3}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.AlternateMobile3.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }

                                                                try
                                                                {

                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{mob4}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.AlternateMobile4.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }

                                                                try
                                                                {

                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{mob5}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.AlternateMobile5.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }

                                                                try
                                                                {

                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{sgst}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.StateGst.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }

                                                                try
                                                                {

                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{total}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.total.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }

                                                                try
                                                                {

                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{totaltax}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.totaltax.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }


                                                                try
                                                                {

                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{value}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.value.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }

                                                                try
                                                                {

                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{value1}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.value1.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }

                                                                try
                                                                {

                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{value2}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.value2.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }

                                                                try
                                                                {

                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{value3}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.value3.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }

                                                                try
                                                                {

                                                                    // Last fixed token for the row text; the dynamic
                                                                    // names follow.
                                                                    phoneNumber = Regex.Replace(phoneNumber, "{{value4}}", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.value4.ToString().Trim(), RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {

                                                                }
                                                            }


                                                            // Dynamic grammar names are filled into the row
                                                            // text, using every entry in array order.
                                                            if (Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos != null)
                                                            {
                                                                if (Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos.Length > 0)
                                                                {
                                                                    for (int i = 0; i < Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos.Length; i++)
                                                                    {
                                                                        // A failure while computing an entry's value blanks
                                                                        // its name in the row text through the catch.
                                                                        try
                                                                        {
                                                                            string dva = "";

                                                                            string joinother = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].joinOther.ToString();

                                                                            string subStringStart = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].subStringStart.ToString();
                                                                            string subStringEnd = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].subStringEnd.ToString();
                                                                            string appendFirst = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].appendFirst.ToString();
                                                                            string appendLast = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].appendLast.ToString();
                                                                            // Joined values are built the same way as for the
                                                                            // template, so a row and the caption show the same
                                                                            // value for a name.
                                                                            if (joinother.ToString().Trim() != "")
                                                                            {


                                                                                //join multiple grammer
                                                                                string[] videofind = joinother.Split(',');

                                                                                if (videofind.Length > 0)
                                                                                {
                                                                                    string tem = "";

                                                                                    for (int v = 0; v < videofind.Length; v++)
                                                                                    {
                                                                                        try
                                                                                        {


                                                                                            // The join scan covers all grammer entries, the
                                                                                            // current one included.
                                                                                            for (int d = 0; d < Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos.Length; d++)
                                                                                            {
                                                                                                string xfgf = "";

                                                                                                try
                                                                                                {
                                                                                                    // Trimmed, case-insensitive name comparison.
                                                                                                    if (Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[d].name.ToString().Trim().ToLower() == videofind[v].ToString().Trim().ToLower())
                                                                                                    {
                                                                                                        if (Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[d].value.ToString().Trim().ToLower() != "")
                                                                                                        {
                                                                                                            xfgf = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[d].value.ToString().Trim();





                                                                                                            string subStringStart_l = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[d].subStringStart.ToString();
                                                                                                            string subStringEnd_l = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[d].subStringEnd.ToString();
                                                                                                            string appendFirst_l = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[d].appendFirst.ToString();
                                                                                                            string appendLast_l = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[d].appendLast.ToString();


                                                                                                            int sa_l = 0;
                                                                                                            bool startn_l = false;
                                                                                                            bool endn_l = false;
                                                                                                            if (int.TryParse(subStringStart_l, out sa_l))
                                                                                                            {
                                                                                                                startn_l = true;
                                                                                                            }
                                                                                                            if (int.TryParse(subStringEnd_l, out sa_l))
                                                                                                            {
                                                                                                                endn_l = true;
                                                                                                            }


                                                                                                            if (endn_l && startn_l)
                                                                                                            {
                                                                                                                try
                                                                                                                {
                                                                                                                    // Piece cut as start and length; an invalid range
                                                                                                                    // keeps the piece whole.
                                                                                                                    xfgf = xfgf.Substring(Convert.ToInt32(subStringStart_l), Convert.ToInt32(subStringEnd_l));
                                                                                                                }
                                                                                                                catch
                                                                                                                {

                                                                                                                }
                                                                                                            }

                                                                                                            if (appendFirst_l.ToString().Trim() != "")
                                                                                                            {
                                                                                                                xfgf = appendFirst_l + xfgf;
                                                                                                            }

                                                                                                            if (appendLast_l.ToString().Trim() != "")
                                                                                                            {
                                                                                                                xfgf = xfgf + appendLast_l;
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                                catch
                                                                                                {

                                                                                                }

                                                                                                // Non-matching entries add an empty string.
                                                                                                tem = tem + xfgf;
                                                                                            }
                                                                                        }
                                                                                        catch
                                                                                        {

                                                                                        }
                                                                                    }

                                                                                    dva = tem;



                                                                                }
                                                                            }
                                                                            else
                                                                            {

                                                                                // Own untrimmed value when there is no join.
                                                                                dva = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].value.ToString();

                                                                            }

                                                                            int sa = 0;
                                                                            bool startn = false;
                                                                            bool endn = false;
                                                                            if (int.TryParse(subStringStart, out sa))
                                                                            {
                                                                                startn = true;
                                                                            }
                                                                            if (int.TryParse(subStringEnd, out sa))
                                                                            {
                                                                                endn = true;
                                                                            }


                                                                            if (endn && startn)
                                                                            {
                                                                                try
                                                                                {
                                                                                    // The entry's bounds apply to the final text before
                                                                                    // decoration.
                                                                                    dva = dva.Substring(Convert.ToInt32(subStringStart), Convert.ToInt32(subStringEnd));
                                                                                }
                                                                                catch
                                                                                {

                                                                                }
                                                                            }



                                                                            // Prefix and suffix are applied even to empty text.
                                                                            if (appendFirst.ToString().Trim() != "")
                                                                            {
                                                                                dva = appendFirst + dva;
                                                                            }

                                                                            if (appendLast.ToString().Trim() != "")
                                                                            {
                                                                                dva = dva + appendLast;
                                                                            }


                                                                            try
                                                                            {
                                                                                // Case-insensitive pattern replace in the row text;
                                                                                // the catch falls back to removing the name.
                                                                                phoneNumber = Regex.Replace(phoneNumber, Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].name.ToString(), dva, RegexOptions.IgnoreCase);
                                                                            }
                                                                            catch
                                                                            {
                                                                                phoneNumber = Regex.Replace(phoneNumber, Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].name.ToString(), "", RegexOptions.IgnoreCase);
                                                                            }


                                                                        }
                                                                        catch
                                                                        {
                                                                            try
                                                                            {
                                                                                phoneNumber = Regex.Replace(phoneNumber, Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].name.ToString(), "", RegexOptions.IgnoreCase);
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

                                                //grammerSplit
                                                try
                                                {
                                                    // grammerSplit names are filled into the row text
                                                    // after grammer's, with the join limited to
                                                    // grammerSplit entries.
                                                    if (Program.readPdfAndCheckGrammerPojo.grammerSplit != null)
                                                    {
                                                        if (Program.readPdfAndCheckGrammerPojo.grammerSplit.Status)
                                                        {


                                                            if (Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos != null)
                                                            {
                                                                if (Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos.Length > 0)
                                                                {
                                                                    // Every grammerSplit entry is used for the row text
                                                                    // as well.
                                                                    for (int i = 0; i < Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos.Length; i++)
                                                                    {
                                                                        try
                                                                        {
                                                                            string dva = "";

                                                                            string joinother = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[i].joinOther.ToString();

                                                                            string subStringStart = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[i].subStringStart.ToString();
                                                                            string subStringEnd = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[i].subStringEnd.ToString();
                                                                            string appendFirst = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[i].appendFirst.ToString();
                                                                            string appendLast = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[i].appendLast.ToString();
                                                                            if (joinother.ToString().Trim() != "")
                                                                            {


                                                                                //join multiple grammer
                                                                                string[] videofind = joinother.Split(',');

                                                                                if (videofind.Length > 0)
                                                                                {
                                                                                    string tem = "";

                                                                                    for (int v = 0; v < videofind.Length; v++)
                                                                                    {
                                                                                        try
                                                                                        {


                                                                                            // Only grammerSplit entries are searched for joined
                                                                                            // names.
                                                                                            for (int d = 0; d < Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos.Length; d++)
                                                                                            {
                                                                                                string xfgf = "";

                                                                                                try
                                                                                                {
                                                                                                    if (Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[d].name.ToString().Trim().ToLower() == videofind[v].ToString().Trim().ToLower())
                                                                                                    {
                                                                                                        if (Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[d].value.ToString().Trim().ToLower() != "")
                                                                                                        {
                                                                                                            xfgf = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[d].value.ToString().Trim();





                                                                                                            string subStringStart_l = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[d].subStringStart.ToString();
                                                                                                            string subStringEnd_l = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[d].subStringEnd.ToString();
                                                                                                            string appendFirst_l = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[d].appendFirst.ToString();
                                                                                                            string appendLast_l = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[d].appendLast.ToString();


                                                                                                            int sa_l = 0;
                                                                                                            bool startn_l = false;
                                                                                                            bool endn_l = false;
                                                                                                            if (int.TryParse(subStringStart_l, out sa_l))
                                                                                                            {
                                                                                                                startn_l = true;
                                                                                                            }
                                                                                                            if (int.TryParse(subStringEnd_l, out sa_l))
                                                                                                            {
                                                                                                                endn_l = true;
                                                                                                            }


                                                                                                            if (endn_l && startn_l)
                                                                                                            {
                                                                                                                try
                                                                                                                {
                                                                                                                    // Start and length cut of a joined piece; failures
                                                                                                                    // are ignored.
                                                                                                                    xfgf = xfgf.Substring(Convert.ToInt32(subStringStart_l), Convert.ToInt32(subStringEnd_l));
                                                                                                                }
                                                                                                                catch
                                                                                                                {

                                                                                                                }
                                                                                                            }

                                                                                                            if (appendFirst_l.ToString().Trim() != "")
                                                                                                            {
                                                                                                                xfgf = appendFirst_l + xfgf;
                                                                                                            }

                                                                                                            if (appendLast_l.ToString().Trim() != "")
                                                                                                            {
                                                                                                                xfgf = xfgf + appendLast_l;
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                                catch
                                                                                                {

                                                                                                }

                                                                                                tem = tem + xfgf;
                                                                                            }
                                                                                        }
                                                                                        catch
                                                                                        {

                                                                                        }
                                                                                    }

                                                                                    // The joined grammerSplit text becomes the value for
                                                                                    // this entry.
                                                                                    dva = tem;



                                                                                }
                                                                            }
                                                                            else
                                                                            {

                                                                                dva = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[i].value.ToString();

                                                                            }

                                                                            int sa = 0;
                                                                            bool startn = false;
                                                                            bool endn = false;
                                                                            if (int.TryParse(subStringStart, out sa))
                                                                            {
                                                                                startn = true;
                                                                            }
                                                                            if (int.TryParse(subStringEnd, out sa))
                                                                            {
                                                                                endn = true;
                                                                            }


                                                                            if (endn && startn)
                                                                            {
                                                                                try
                                                                                {
                                                                                    // The outer cut of the grammerSplit entry; an
                                                                                    // invalid range keeps the text whole.
                                                                                    dva = dva.Substring(Convert.ToInt32(subStringStart), Convert.ToInt32(subStringEnd));
                                                                                }
                                                                                catch
                                                                                {

                                                                                }
                                                                            }



                                                                            if (appendFirst.ToString().Trim() != "")
                                                                            {
                                                                                dva = appendFirst + dva;
                                                                            }

                                                                            if (appendLast.ToString().Trim() != "")
                                                                            {
                                                                                dva = dva + appendLast;
                                                                            }


                                                                            try
                                                                            {
                                                                                // The row text gets the grammerSplit value, or the
                                                                                // name is blanked if the replace fails.
                                                                                phoneNumber = Regex.Replace(phoneNumber, Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[i].name.ToString(), dva, RegexOptions.IgnoreCase);
                                                                            }
                                                                            catch
                                                                            {
                                                                                phoneNumber = Regex.Replace(phoneNumber, Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[i].name.ToString(), "", RegexOptions.IgnoreCase);
                                                                            }


                                                                        }
                                                                        catch
                                                                        {
                                                                            try
                                                                            {
                                                                                phoneNumber = Regex.Replace(phoneNumber, Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[i].name.ToString(), "", RegexOptions.IgnoreCase);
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

                                            // RequestType comes from the first FlowByWaSample row
                                            // and is compared after Trim, so " 1 " also selects
                                            // this branch. Type 1 sends the media through
                                            // flowzymedia and the row texts through flowzytext.
                                            if (dt.Rows[0]["RequestType"].ToString().Trim().ToLower() == "1".ToString().Trim().ToLower())
                                            {
                                                // Only the first Grammer row triggers the media
                                                // send; later rows send text only.
                                                if (firstslike == false)
                                                {
                                                    for (int hv = 0; hv < phne.Count; hv++)
                                                    {
                                                        try
                                                        {
                                                            // The digit filter is applied again because phne may
                                                            // have been replaced by ConfirmSend.newList.
                                                            string str6 = new string(phne[hv].ToString().Where(c => char.IsDigit(c)).ToArray());
                                                            // Media call per number, with messageText as caption
                                                            // and url as the media link; the sender column is
                                                            // passed only by types 1 and 5.
                                                            flowzymedia(str6.ToString().Trim(), messageText, dt.Rows[0]["sender"].ToString(), dt.Rows[0]["apikey"].ToString(), dt.Rows[0]["timeout"].ToString(), url);
                                                        }
                                                        catch
                                                        {

                                                        }

                                                    }

                                                    // Set after the loop regardless of per-number
                                                    // failures, which each call reports on its own.
                                                    firstslike = true;
                                                }



                                                // Text call per number for this row. With two
                                                // numbers and three rows of type 1 this gives two
                                                // media calls and six text calls.
                                                for (int h2 = 0; h2 < phne.Count; h2++)
                                                {
                                                    try
                                                    {
                                                        string str6 = new string(phne[h2].ToString().Where(c => char.IsDigit(c)).ToArray());
                                                        flowzytext(str6.ToString().Trim(), phoneNumber, dt.Rows[0]["sender"].ToString(), dt.Rows[0]["apikey"].ToString(), dt.Rows[0]["timeout"].ToString());
                                                    }
                                                    catch
                                                    {

                                                    }
                                                }

                                            }
                                            else if (dt.Rows[0]["RequestType"].ToString().Trim().ToLower() == "2".ToString().Trim().ToLower())//b otbonrixin
                                            {
                                                // Type 2: botbonrixinmedia for the media and
                                                // botbonrixin for the texts; no sender column is
                                                // used.
                                                if (firstslike == false)
                                                {
                                                    for (int hv = 0; hv < phne.Count; hv++)
                                                    {
                                                        try
                                                        {
                                                            string str6 = new string(phne[hv].ToString().Where(c => char.IsDigit(c)).ToArray());
                                                            // url is passed as the document link parameter.
                                                            botbonrixinmedia(str6.ToString().Trim(), messageText, dt.Rows[0]["apikey"].ToString(), dt.Rows[0]["timeout"].ToString(), url);

                                                        }
                                                        catch
                                                        {

                                                        }

                                                    }

                                                    firstslike = true;
                                                }


                                                for (int h2 = 0; h2 < phne.Count; h2++)
                                                {
                                                    try
                                                    {
                                                        string str6 = new string(phne[h2].ToString().Where(c => char.IsDigit(c)).ToArray());
                                                        // The row's filled text goes out as a plain text
                                                        // message.
                                                        botbonrixin(str6.ToString().Trim(), phoneNumber, dt.Rows[0]["apikey"].ToString(), dt.Rows[0]["timeout"].ToString());
                                                    }
                                                    catch
                                                    {

                                                    }
                                                }

                                            }
                                            else if (dt.Rows[0]["RequestType"].ToString().Trim().ToLower() == "3".ToString().Trim().ToLower())//b wotsappcampaign
                                            {
                                                // Type 3: wotsappcampaignmedia with url, then
                                                // wotsappcampaign for the texts.
                                                if (firstslike == false)
                                                {
                                                    for (int hv = 0; hv < phne.Count; hv++)
                                                    {
                                                        try
                                                        {
                                                            string str6 = new string(phne[hv].ToString().Where(c => char.IsDigit(c)).ToArray());
                                                            wotsappcampaignmedia(str6.ToString().Trim(), messageText, dt.Rows[0]["apikey"].ToString(), dt.Rows[0]["timeout"].ToString(), url);
                                                        }
                                                        catch
                                                        {

                                                        }

                                                    }
                                                    firstslike = true;
                                                }


                                                for (int h2 = 0; h2 < phne.Count; h2++)
                                                {
                                                    try
                                                    {
                                                        string str6 = new string(phne[h2].ToString().Where(c => char.IsDigit(c)).ToArray());
                                                        // Types 3, 4 and 5 all send their texts through
                                                        // wotsappcampaign.
                                                        wotsappcampaign(str6.ToString().Trim(), phoneNumber, dt.Rows[0]["apikey"].ToString(), dt.Rows[0]["timeout"].ToString());
                                                    }
                                                    catch
                                                    {

                                                    }
                                                }

                                            }
                                            else if (dt.Rows[0]["RequestType"].ToString().Trim().ToLower() == "4".ToString().Trim().ToLower())//b wotsappcampaignmediapost
                                            {
                                                // Type 4 uploads the local file at filePath instead
                                                // of sending a link.
                                                if (firstslike == false)
                                                {
                                                    for (int hv = 0; hv < phne.Count; hv++)
                                                    {
                                                        try
                                                        {
                                                            string str6 = new string(phne[hv].ToString().Where(c => char.IsDigit(c)).ToArray());
                                                            // The file is uploaded once per number, since the
                                                            // media call repeats for each recipient.
                                                            wotsappcampaignmediapost(str6.ToString().Trim(), messageText, dt.Rows[0]["apikey"].ToString(), dt.Rows[0]["timeout"].ToString(), filePath);
                                                        }
                                                        catch
                                                        {

                                                        }

                                                    }

                                                    firstslike = true;
                                                }


                                                for (int h2 = 0; h2 < phne.Count; h2++)
                                                {
                                                    try
                                                    {
                                                        string str6 = new string(phne[h2].ToString().Where(c => char.IsDigit(c)).ToArray());
                                                        wotsappcampaign(str6.ToString().Trim(), phoneNumber, dt.Rows[0]["apikey"].ToString(), dt.Rows[0]["timeout"].ToString());
                                                    }
                                                    catch
                                                    {

                                                    }
                                                }

                                            }
                                            else if (dt.Rows[0]["RequestType"].ToString().Trim().ToLower() == "5".ToString().Trim().ToLower())//b wotsappcampaignmediapostdynamictemplate
                                            {
                                                // Type 5 uploads filePath as well and passes the
                                                // sender column as the isstatic argument.
                                                if (firstslike == false)
                                                {
                                                    for (int hv = 0; hv < phne.Count; hv++)
                                                    {
                                                        try
                                                        {
                                                            string str6 = new string(phne[hv].ToString().Where(c => char.IsDigit(c)).ToArray());
                                                            // The sender column is passed in the isstatic
                                                            // position of the signature.
                                                            wotsappcampaignmediapostdynamictemplate(str6.ToString().Trim(), messageText, dt.Rows[0]["sender"].ToString(), dt.Rows[0]["apikey"].ToString(), dt.Rows[0]["timeout"].ToString(), filePath);
                                                        }
                                                        catch
                                                        {

                                                        }

                                                    }

                                                    firstslike = true;
                                                }


                                                for (int h2 = 0; h2 < phne.Count; h2++)
                                                {
                                                    try
                                                    {
                                                        string str6 = new string(phne[h2].ToString().Where(c => char.IsDigit(c)).ToArray());
                                                        wotsappcampaign(str6.ToString().Trim(), phoneNumber, dt.Rows[0]["apikey"].ToString(), dt.Rows[0]["timeout"].ToString());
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

                                        // Reached with firstslike still false only when no Grammer
                                        // row was processed, for example a null or empty dt1.
                                        // Media is then sent with no texts: two numbers of type 3
                                        // give two wotsappcampaignmedia calls.
                                        if (firstslike == false)
                                        {
                                            if (dt.Rows[0]["RequestType"].ToString().Trim().ToLower() == "1".ToString().Trim().ToLower())
                                            {
                                                // Media-only send for type 1, one call per number.
                                                for (int h2 = 0; h2 < phne.Count; h2++)
                                                {
                                                    try
                                                    {
                                                        string str6 = new string(phne[h2].ToString().Where(c => char.IsDigit(c)).ToArray());
                                                        flowzymedia(str6.ToString().Trim(), messageText, dt.Rows[0]["sender"].ToString(), dt.Rows[0]["apikey"].ToString(), dt.Rows[0]["timeout"].ToString(), url);

                                                    }
                                                    catch
                                                    {

                                                    }

                                                    firstslike = true;
                                                }

                                            }
                                            else if (dt.Rows[0]["RequestType"].ToString().Trim().ToLower() == "2".ToString().Trim().ToLower())//b otbonrixin
                                            {
                                                // Media-only send for type 2.
                                                for (int h2 = 0; h2 < phne.Count; h2++)
                                                {
                                                    try
                                                    {
                                                        string str6 = new string(phne[h2].ToString().Where(c => char.IsDigit(c)).ToArray());
                                                        botbonrixinmedia(str6.ToString().Trim(), messageText, dt.Rows[0]["apikey"].ToString(), dt.Rows[0]["timeout"].ToString(), url);

                                                    }
                                                    catch
                                                    {

                                                    }

                                                    firstslike = true;
                                                }

                                            }
                                            else if (dt.Rows[0]["RequestType"].ToString().Trim().ToLower() == "3".ToString().Trim().ToLower())//b wotsappcampaign
                                            {
                                                // Media-only send for type 3.
                                                for (int h2 = 0; h2 < phne.Count; h2++)
                                                {
                                                    try
                                                    {
                                                        string str6 = new string(phne[h2].ToString().Where(c => char.IsDigit(c)).ToArray());
                                                        wotsappcampaignmedia(str6.ToString().Trim(), messageText, dt.Rows[0]["apikey"].ToString(), dt.Rows[0]["timeout"].ToString(), url);

                                                    }
                                                    catch
                                                    {

                                                    }

                                                    firstslike = true;
                                                }

                                            }
                                            else if (dt.Rows[0]["RequestType"].ToString().Trim().ToLower() == "4".ToString().Trim().ToLower())//b wotsappcampaignmediapost
                                            {
                                                // Media-only upload for type 4 with the local file.
                                                for (int h2 = 0; h2 < phne.Count; h2++)
                                                {
                                                    try
                                                    {
                                                        string str6 = new string(phne[h2].ToString().Where(c => char.IsDigit(c)).ToArray());
                                                        wotsappcampaignmediapost(str6.ToString().Trim(), messageText, dt.Rows[0]["apikey"].ToString(), dt.Rows[0]["timeout"].ToString(), filePath);

                                                    }
                                                    catch
                                                    {

                                                    }

                                                    firstslike = true;
                                                }

                                            }
                                            else if (dt.Rows[0]["RequestType"].ToString().Trim().ToLower() == "5".ToString().Trim().ToLower())//b wotsappcampaignmediapostdynamictemplate
                                            {
                                                // Media-only upload for type 5 with the sender
                                                // column as isstatic.
                                                for (int h2 = 0; h2 < phne.Count; h2++)
                                                {
                                                    try
                                                    {
                                                        string str6 = new string(phne[h2].ToString().Where(c => char.IsDigit(c)).ToArray());
                                                        wotsappcampaignmediapostdynamictemplate(str6.ToString().Trim(), messageText, dt.Rows[0]["sender"].ToString(), dt.Rows[0]["apikey"].ToString(), dt.Rows[0]["timeout"].ToString(), filePath);

                                                    }
                                                    catch
                                                    {

                                                    }

                                                    firstslike = true;
                                                }

                                            }
                                        }
                                    }
                                    else
                                    {

                                    }


                                    // "Posted" is logged once after dispatch, whatever the
                                    // individual calls returned; each call logs its own response.
                                    // An unknown RequestType sends nothing but still reaches this
                                    // line.
                                    try
                                    {
                                        InitNotification init = new InitNotification();
                                        init.Init("Posted", "info", "log");
                                    }
                                    catch
                                    {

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
                    }
                    else
                    {
                        // The template query returned no rows for this key.
                        try
                        {
                            InitNotification init = new InitNotification();
                            init.Init("No message template found for send", "msg", "log");
                        }
                        catch
                        {

                        }

                    }
                }
                else
                {
                    // The template query returned null.
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("No message template found for send", "msg", "log");
                    }
                    catch
                    {

                    }

                }
            }
            catch (Exception adf)
            {
                // Reports the message of any exception that escaped the steps above; the send
                // stops there.
                try
                {
                    InitNotification init = new InitNotification();
                    init.Init("Exception " + adf.Message, "msg", "log");
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Posts one JSON text message. From SendMsg, number is digits only, msg is a Grammer row's
        /// filled text, and sender, apikey and timeout are FlowByWaSample columns. apikey, sender,
        /// number and msg are checked for null, then msg, apikey, sender and number for blank; the
        /// first failure is reported and no request is sent.
        /// </summary>
        public void flowzytext(string number, string msg, string sender, string apikey, string timeout)
        {
            try
            {
                try
                {
                    // ServicePointManager.SecurityProtocol is process-wide, so this allows TLS
                    // 1.2, 1.1 and 1.0 for every later HTTPS connection in the program, not only
                    // this client.
                    System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12 | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls;
                }
                catch
                {

                }
                // The client is created before validation; no network traffic happens until
                // Execute.
                var client = new RestClient("https://api.flowzy.in/api/send");
                try
                {
                    // timeout is in seconds and converted to milliseconds: "30" gives 30000. Text
                    // that does not convert, such as "" from a database null, gives 120000, which
                    // is two minutes.
                    client.Timeout = Convert.ToInt32(timeout) * 1000;
                }
                catch
                {
                    client.Timeout = 120000;
                }

                var request = new RestRequest(Method.POST);
                // JSON content type; the body itself is attached later as a raw request-body
                // parameter.
                request.AddHeader("Content-Type", "application/json");
                FlowzyReqPojo flowzyReqPojo = new FlowzyReqPojo();



                // Null checks come first, so a null apikey is reported as "Error in apikey" even
                // if other arguments are missing too.
                if (apikey == null)
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in apikey", "msg", "log");
                    }
                    catch
                    {

                    }

                    return;
                }
                if (sender == null)
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in sender", "msg", "log");
                    }
                    catch
                    {

                    }
                    return;
                }
                if (number == null)
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in number", "msg", "log");
                    }
                    catch
                    {

                    }
                    return;
                }

                if (msg == null)
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in msg", "msg", "log");
                    }
                    catch
                    {

                    }
                    return;
                }
                // Whitespace-only text is refused, so a Grammer row whose text ends up blank sends
                // nothing for that row.
                if (msg.Trim().ToString() == "")
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in msg", "msg", "log");
                    }
                    catch
                    {

                    }
                    return;
                }


                // Blank apikey, sender or number each stop the call with their own message.
                if (apikey.Trim().ToString() == "")
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in apikey", "msg", "log");
                    }
                    catch
                    {

                    }
                    return;
                }
                if (sender.Trim().ToString() == "")
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in sender", "msg", "log");
                    }
                    catch
                    {

                    }
                    return;
                }
                if (number.Trim().ToString() == "")
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in number", "msg", "log");
                    }
                    catch
                    {

                    }
                    return;
                }
                // The text sent is the result of ReplaceDateFormat; any exception there is
                // swallowed and the unchanged text is sent.
                try
                {
                    if (msg != null)
                    {
                        if (msg.ToString().Trim() != "")
                        {
                            ReplaceMethods replaceMethods = new ReplaceMethods();
                            msg = replaceMethods.ReplaceDateFormat(msg);
                        }
                    }
                }
                catch
                {

                }


                // The request object's fields are filled only after validation and then serialised
                // by JsonConvert into the body.
                flowzyReqPojo.api_key = apikey;
                flowzyReqPojo.message = msg;
                flowzyReqPojo.number = number;
                flowzyReqPojo.sender = sender;

                // Passing the content type as the parameter name together with
                // ParameterType.RequestBody makes RestSharp send the JSON string as the raw body.
                request.AddParameter("application/json", JsonConvert.SerializeObject(flowzyReqPojo), ParameterType.RequestBody);


                // Execute is synchronous and waits up to the timeout. It does not throw on HTTP
                // error codes; transport problems appear in ErrorMessage and ErrorException
                // instead.
                IRestResponse response = client.Execute(request);
                try
                {
                    InitNotification init = new InitNotification();
                    // th collects the error message and exception text, tb the response body. A
                    // null part throws on ToString and stays empty, so a successful call logs only
                    // the body.
                    string th = "";
                    string tb = "";
                    try
                    {
                        th = response.ErrorMessage.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        th = th + response.ErrorException.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        tb = tb + response.Content.ToString();
                    }
                    catch
                    {

                    }
                    init.Init(th + tb, "info", "log");
                }
                catch
                {

                }


            }
            catch
            {

            }

        }
        /// <summary>
        /// Posts one JSON media message with the caption msg and the link url. Unlike flowzytext,
        /// msg is not validated: an empty caption is sent as is, and a null one skips
        /// ReplaceDateFormat and is serialised as null.
        /// </summary>
        public void flowzymedia(string number, string msg, string sender, string apikey, string timeout, string url)
        {
            try
            {
                try
                {
                    System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12 | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls;
                }
                catch
                {

                }
                // The media endpoint differs from the text one; the timeout and TLS handling are
                // the same.
                var client = new RestClient("https://api.flowzy.in/api/send-media");
                try
                {
                    client.Timeout = Convert.ToInt32(timeout) * 1000;
                }
                catch
                {
                    client.Timeout = 120000;
                }

                var request = new RestRequest(Method.POST);
                request.AddHeader("Content-Type", "application/json");
                FlowzyReqMediaPojo flowzyReqPojo = new FlowzyReqMediaPojo();



                if (apikey == null)
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in apikey", "msg", "log");
                    }
                    catch
                    {

                    }
                    return;
                }
                if (sender == null)
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in sender", "msg", "log");
                    }
                    catch
                    {

                    }
                    return;
                }
                if (number == null)
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in number", "msg", "log");
                    }
                    catch
                    {

                    }
                    return;
                }
                // A null url is refused before any request is built.
                if (url == null)
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in url of pdf", "msg", "log");
                    }
                    catch
                    {

                    }
                    return;
                }

                if (apikey.Trim().ToString() == "")
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in apikey", "msg", "log");
                    }
                    catch
                    {

                    }
                    return;
                }
                if (sender.Trim().ToString() == "")
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in sender", "msg", "log");
                    }
                    catch
                    {

                    }
                    return;
                }
                if (number.Trim().ToString() == "")
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in number", "msg", "log");
                    }
                    catch
                    {

                    }
                    return;
                }
                // A blank url is refused as well; the check is on the trimmed text.
                if (url.Trim().ToString() == "")
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in url of pdf", "msg", "log");
                    }
                    catch
                    {

                    }
                    return;
                }
                try
                {
                    if (msg != null)
                    {
                        if (msg.ToString().Trim() != "")
                        {
                            ReplaceMethods replaceMethods = new ReplaceMethods();
                            msg = replaceMethods.ReplaceDateFormat(msg);
                        }
                    }
                }
                catch
                {

                }


                flowzyReqPojo.api_key = apikey;
                flowzyReqPojo.message = msg;
                flowzyReqPojo.number = number;
                flowzyReqPojo.sender = sender;
                flowzyReqPojo.url = url;
                // The media type field is the fixed string jpg for every send from this method.
                flowzyReqPojo.type = "jpg";
                request.AddParameter("application/json", JsonConvert.SerializeObject(flowzyReqPojo), ParameterType.RequestBody);


                // One synchronous call; its outcome is only logged, never returned.
                IRestResponse response = client.Execute(request);
                try
                {
                    InitNotification init = new InitNotification();
                    string th = "";
                    string tb = "";
                    try
                    {
                        th = response.ErrorMessage.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        th = th + response.ErrorException.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        tb = tb + response.Content.ToString();
                    }
                    catch
                    {

                    }
                    init.Init(th + tb, "info", "log");
                }
                catch
                {

                }


            }
            catch (Exception adf)
            {
                try
                {
                    InitNotification init = new InitNotification();
                    init.Init("Exception whatsapp media msg send:" + adf.Message, "msg", "log");
                }
                catch
                {

                }
            }
        }


        /// <summary>
        /// Sends one text message as an HTTP GET whose query string is built by replacing the
        /// APIKEY, PHONE and MSG tokens in a fixed template; there is no request body.
        /// </summary>
        public void botbonrixin(string number, string msg, string apikey, string timeout)
        {
            try
            {
                try
                {
                    System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12 | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls;
                }
                catch
                {

                }

                // Date formatting runs before escaping, so the formatted text is what gets
                // percent-encoded.
                try
                {
                    if (msg != null)
                    {
                        if (msg.ToString().Trim() != "")
                        {
                            ReplaceMethods replaceMethods = new ReplaceMethods();
                            msg = replaceMethods.ReplaceDateFormat(msg);
                        }
                    }
                }
                catch
                {

                }

                string url;


                // Fixed template; the upper-case tokens are the parts replaced below.
                url = "http://auth.whatsappgateway.example/WhatsAppWeb/SendTextMessage?token=APIKEY&number=PHONE&text=MSG";

                // apikey and number are inserted unescaped. The message is escaped with
                // Uri.EscapeDataString, so a space becomes %20 and "&" becomes %26 and cannot
                // split the query. MSG is replaced last, so the message text is not scanned for
                // the other tokens.
                url = Regex.Replace(url, "APIKEY", apikey, RegexOptions.IgnoreCase);
                url = Regex.Replace(url, "PHONE", number, RegexOptions.IgnoreCase);
                url = Regex.Replace(url, "MSG", Uri.EscapeDataString(msg), RegexOptions.IgnoreCase);


                // The whole URL, query included, is given to the client, and the GET request
                // without a resource uses it unchanged.
                var client = new RestClient(url);
                try
                {
                    // Seconds to milliseconds, with 120000 as the fallback.
                    client.Timeout = Convert.ToInt32(timeout) * 1000;
                }
                catch
                {
                    client.Timeout = 120000;
                }




                if (apikey == null)
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in apikey", "msg", "log");
                    }
                    catch
                    {

                    }

                    return;
                }

                if (number == null)
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in number", "msg", "log");
                    }
                    catch
                    {

                    }
                    return;
                }

                if (msg == null)
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in msg", "msg", "log");
                    }
                    catch
                    {

                    }
                    return;
                }
                // Whitespace-only text is refused before sending.
                if (msg.Trim().ToString() == "")
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in msg", "msg", "log");
                    }
                    catch
                    {

                    }
                    return;
                }


                // Blank apikey stops the call with its message.
                if (apikey.Trim().ToString() == "")
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in apikey", "msg", "log");
                    }
                    catch
                    {

                    }
                    return;
                }

                // Blank number stops the call; this is where an empty entry from the manual dialog
                // ends up.
                if (number.Trim().ToString() == "")
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in number", "msg", "log");
                    }
                    catch
                    {

                    }
                    return;
                }


                // Plain GET; every value travels in the query string built above.
                var request = new RestRequest(Method.GET);



                // The response is logged the same way as in the other senders.
                IRestResponse response = client.Execute(request);
                try
                {
                    InitNotification init = new InitNotification();
                    string th = "";
                    string tb = "";
                    try
                    {
                        th = response.ErrorMessage.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        th = th + response.ErrorException.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        tb = tb + response.Content.ToString();
                    }
                    catch
                    {

                    }
                    init.Init(th + tb, "info", "log");
                }
                catch
                {

                }


            }
            catch (Exception adf)
            {
                try
                {
                    InitNotification init = new InitNotification();
                    init.Init("Exception whatsapp media msg send:" + adf.Message, "msg", "log");
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Sends one file message as an HTTP GET with the caption and document link in the query
        /// string. The caption is not checked for blank, so a media message with no text is
        /// allowed.
        /// </summary>
        public void botbonrixinmedia(string number, string msg, string apikey, string timeout, string pdfurl)
        {
            try
            {
                try
                {
                    System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12 | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls;
                }
                catch
                {

                }
                try
                {
                    if (msg != null)
                    {
                        if (msg.ToString().Trim() != "")
                        {
                            ReplaceMethods replaceMethods = new ReplaceMethods();
                            msg = replaceMethods.ReplaceDateFormat(msg);
                        }
                    }
                }
                catch
                {

                }

                string url;


                // Template with an additional DOCURL token for the document link.
                url = "http://auth.whatsappgateway.example/WhatsAppWeb/SendFileMessage?token=APIKEY&number=PHONE&caption=MSG&file=DOCURL";

                url = Regex.Replace(url, "APIKEY", apikey, RegexOptions.IgnoreCase);
                url = Regex.Replace(url, "PHONE", number, RegexOptions.IgnoreCase);
                // The caption is percent-encoded; pdfurl is inserted afterwards without escaping.
                url = Regex.Replace(url, "MSG", Uri.EscapeDataString(msg), RegexOptions.IgnoreCase);
                // DOCURL is replaced after MSG, so it is the last token filled.
                url = Regex.Replace(url, "DOCURL", pdfurl, RegexOptions.IgnoreCase);

                var client = new RestClient(url);
                try
                {
                    client.Timeout = Convert.ToInt32(timeout) * 1000;
                }
                catch
                {
                    client.Timeout = 120000;
                }




                if (apikey == null)
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in apikey", "msg", "log");
                    }
                    catch
                    {

                    }
                    return;
                }
                // A null pdfurl is reported before the request is made.
                if (pdfurl == null)
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in url of  pdf", "msg", "log");
                    }
                    catch
                    {

                    }
                    return;
                }
                // A blank pdfurl is refused the same way.
                if (pdfurl.Trim().ToString() == "")
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in url of  pdf", "msg", "log");
                    }
                    catch
                    {

                    }
                    return;
                }

                if (number == null)
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in number", "msg", "log");
                    }
                    catch
                    {

                    }
                    return;
                }


                // Blank apikey is refused.
                if (apikey.Trim().ToString() == "")
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in apikey", "msg", "log");
                    }
                    catch
                    {

                    }
                    return;
                }
                // Blank number is refused.
                if (number.Trim().ToString() == "")
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in number", "msg", "log");
                    }
                    catch
                    {

                    }
                    return;
                }


                // GET with no body; all data is in the URL.
                var request = new RestRequest(Method.GET);



                IRestResponse response = client.Execute(request);
                try
                {
                    InitNotification init = new InitNotification();
                    string th = "";
                    string tb = "";
                    try
                    {
                        th = response.ErrorMessage.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        th = th + response.ErrorException.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        tb = tb + response.Content.ToString();
                    }
                    catch
                    {

                    }
                    init.Init(th + tb, "info", "log");
                }
                catch
                {

                }


            }
            catch (Exception adf)
            {
                try
                {
                    InitNotification init = new InitNotification();
                    init.Init("Exception whatsapp media msg send:" + adf.Message, "msg", "log");
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Sends one text message as an HTTP GET; SendMsg uses it for the texts of RequestType 3, 4
        /// and 5. msg is checked for null and blank before it is used anywhere.
        /// </summary>
        public void wotsappcampaign(string number, string msg, string apikey, string timeout)
        {
            try
            {
                try
                {
                    System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12 | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls;
                }
                catch
                {

                }

                string url;

                // Because these checks come before the escaping, a null or blank msg is reported
                // instead of failing later.
                if (msg == null)
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in msg", "msg", "log");
                    }
                    catch
                    {

                    }
                    return;
                }
                if (msg.Trim().ToString() == "")
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in msg", "msg", "log");
                    }
                    catch
                    {

                    }
                    return;
                }

                // ReplaceDateFormat runs only on text that passed the checks above.
                try
                {
                    if (msg != null)
                    {
                        if (msg.ToString().Trim() != "")
                        {
                            ReplaceMethods replaceMethods = new ReplaceMethods();
                            msg = replaceMethods.ReplaceDateFormat(msg);
                        }
                    }
                }
                catch
                {

                }


                // Template whose query key for the message is itself "msg", next to the MSG token.
                url = "http://wotsappcampaign.in/sendnotification.php?username=APIKEY&phno=PHONE&msg=MSG";

                url = Regex.Replace(url, "APIKEY", apikey, RegexOptions.IgnoreCase);
                url = Regex.Replace(url, "PHONE", number, RegexOptions.IgnoreCase);
                // No IgnoreCase here: a case-insensitive MSG would also match the key "msg" in the
                // query, turning "msg=MSG" into "<text>=<text>". Only the upper-case token is
                // replaced.
                url = Regex.Replace(url, "MSG", Uri.EscapeDataString(msg));


                // The client gets the finished URL and uses it unchanged for the GET.
                var client = new RestClient(url);
                try
                {
                    // Seconds to milliseconds; unconvertible text falls back to 120000.
                    client.Timeout = Convert.ToInt32(timeout) * 1000;
                }
                catch
                {
                    client.Timeout = 120000;
                }




                if (apikey == null)
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in apikey", "msg", "log");
                    }
                    catch
                    {

                    }

                    return;
                }

                if (number == null)
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in number", "msg", "log");
                    }
                    catch
                    {

                    }
                    return;
                }


                // Blank apikey stops the send.
                if (apikey.Trim().ToString() == "")
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in apikey", "msg", "log");
                    }
                    catch
                    {

                    }
                    return;
                }

                // Blank number stops the send.
                if (number.Trim().ToString() == "")
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in number", "msg", "log");
                    }
                    catch
                    {

                    }
                    return;
                }


                var request = new RestRequest(Method.GET);



                // Synchronous call; the response is only logged.
                IRestResponse response = client.Execute(request);
                try
                {
                    InitNotification init = new InitNotification();
                    string th = "";
                    string tb = "";
                    try
                    {
                        th = response.ErrorMessage.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        th = th + response.ErrorException.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        tb = tb + response.Content.ToString();
                    }
                    catch
                    {

                    }
                    init.Init(th + tb, "info", "log");
                }
                catch
                {

                }


            }
            catch (Exception adf)
            {
                try
                {
                    InitNotification init = new InitNotification();
                    init.Init("Exception whatsapp media msg send:" + adf.Message, "msg", "log");
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Sends one media message as an HTTP GET with the document link and caption in the query
        /// string; the caption is not checked for blank.
        /// </summary>
        public void wotsappcampaignmedia(string number, string msg, string apikey, string timeout, string pdfurl)
        {
            try
            {
                try
                {
                    System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12 | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls;
                }
                catch
                {

                }
                try
                {
                    if (msg != null)
                    {
                        if (msg.ToString().Trim() != "")
                        {
                            ReplaceMethods replaceMethods = new ReplaceMethods();
                            msg = replaceMethods.ReplaceDateFormat(msg);
                        }
                    }
                }
                catch
                {

                }

                string url;


                // Template with username, phno, pdfurl and msg keys; the upper-case words are the
                // tokens.
                url = "http://api.wotsappcampaign.in/sendnotification.php?username=APIKEY&phno=PHONE&pdfurl=DOCURL&msg=MSG";

                url = Regex.Replace(url, "APIKEY", apikey, RegexOptions.IgnoreCase);
                url = Regex.Replace(url, "PHONE", number, RegexOptions.IgnoreCase);
                // Case-sensitive for the same reason as in wotsappcampaign: the query contains the
                // key "msg".
                url = Regex.Replace(url, "MSG", Uri.EscapeDataString(msg));
                // The link is inserted unescaped, after the caption; the word "pdfurl" in the key
                // does not contain "DOCURL", so the case-insensitive replace hits only the token.
                url = Regex.Replace(url, "DOCURL", pdfurl, RegexOptions.IgnoreCase);

                var client = new RestClient(url);
                try
                {
                    client.Timeout = Convert.ToInt32(timeout) * 1000;
                }
                catch
                {
                    client.Timeout = 120000;
                }




                // Null and blank checks cover apikey and number; pdfurl and msg are not checked in
                // this method.
                if (apikey == null)
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in apikey", "msg", "log");
                    }
                    catch
                    {

                    }
                    return;
                }

                if (number == null)
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in number", "msg", "log");
                    }
                    catch
                    {

                    }
                    return;
                }


                // Blank apikey stops the send.
                if (apikey.Trim().ToString() == "")
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in apikey", "msg", "log");
                    }
                    catch
                    {

                    }
                    return;
                }
                // Blank number stops the send.
                if (number.Trim().ToString() == "")
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in number", "msg", "log");
                    }
                    catch
                    {

                    }
                    return;
                }


                // Plain GET with all values in the URL.
                var request = new RestRequest(Method.GET);



                IRestResponse response = client.Execute(request);
                try
                {
                    InitNotification init = new InitNotification();
                    string th = "";
                    string tb = "";
                    try
                    {
                        th = response.ErrorMessage.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        th = th + response.ErrorException.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        tb = tb + response.Content.ToString();
                    }
                    catch
                    {

                    }
                    init.Init(th + tb, "info", "log");
                }
                catch
                {

                }


            }
            catch (Exception adf)
            {
                try
                {
                    InitNotification init = new InitNotification();
                    init.Init("Exception whatsapp media msg send:" + adf.Message, "msg", "log");
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Uploads a local file with a multipart POST, together with form fields for the API key,
        /// caption and number. SendMsg uses it for RequestType 4 with its filePath.
        /// </summary>
        public void wotsappcampaignmediapost(string number, string msg, string apikey, string timeout, string filepath)
        {
            try
            {
                try
                {
                    System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12 | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls;
                }
                catch
                {

                }
                // The caption is date-formatted first; it is sent as a form field, so no URL
                // escaping is needed.
                try
                {
                    if (msg != null)
                    {
                        if (msg.ToString().Trim() != "")
                        {
                            ReplaceMethods replaceMethods = new ReplaceMethods();
                            msg = replaceMethods.ReplaceDateFormat(msg);
                        }
                    }
                }
                catch
                {

                }

                string url;


                // Fixed upload endpoint with no query string; every value goes in the form.
                url = "http://api.wotsappcampaign.in/sendnotificationdoc.php";

                var client = new RestClient(url);
                var file_path1 = filepath;
                var request = new RestRequest(Method.POST);
                // The file at filepath is attached under the form name pdf_file.
                request.AddFile("pdf_file", file_path1);
                // apikey travels in the form field named username.
                request.AddParameter("username", apikey);
                request.AddParameter("msg", msg);
                request.AddParameter("phno", number);

                // Seconds to milliseconds; 120000 when the timeout text does not convert.
                try
                {
                    client.Timeout = Convert.ToInt32(timeout) * 1000;
                }
                catch
                {
                    client.Timeout = 120000;
                }




                if (apikey == null)
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in apikey", "msg", "log");
                    }
                    catch
                    {

                    }
                    return;
                }

                if (number == null)
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in number", "msg", "log");
                    }
                    catch
                    {

                    }
                    return;
                }

                // A null filepath is reported as "Error in url of given file" and nothing is
                // uploaded.
                if (filepath == null)
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in url of given file", "msg", "log");
                    }
                    catch
                    {

                    }
                    return;
                }
                // A blank filepath is refused the same way.
                if (filepath.Trim().ToString() == "")
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in url of given file", "msg", "log");
                    }
                    catch
                    {

                    }
                    return;
                }
                // Blank apikey stops the upload.
                if (apikey.Trim().ToString() == "")
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in apikey", "msg", "log");
                    }
                    catch
                    {

                    }
                    return;
                }
                // Blank number stops the upload.
                if (number.Trim().ToString() == "")
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in number", "msg", "log");
                    }
                    catch
                    {

                    }
                    return;
                }



                // With a file attached, RestSharp sends the request as multipart form data; the
                // response is logged below.
                IRestResponse response = client.Execute(request);
                try
                {
                    InitNotification init = new InitNotification();
                    string th = "";
                    string tb = "";
                    try
                    {
                        th = response.ErrorMessage.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        th = th + response.ErrorException.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        tb = tb + response.Content.ToString();
                    }
                    catch
                    {

                    }
                    init.Init(th + tb, "info", "log");
                }
                catch
                {

                }


            }
            catch (Exception adf)
            {
                try
                {
                    InitNotification init = new InitNotification();
                    init.Init("Exception whatsapp media msg send:" + adf.Message, "msg", "log");
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Same multipart upload as wotsappcampaignmediapost, but to a different endpoint, with the
        /// file under image_file and an extra isstatic field. SendMsg passes the template row's
        /// sender column as isstatic and its own filePath as filepath.
        /// </summary>
        public void wotsappcampaignmediapostdynamictemplate(string number, string msg, string isstatic, string apikey, string timeout, string filepath)
        {
            try
            {
                try
                {
                    System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12 | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls;
                }
                catch
                {

                }
                // The caption is date-formatted before it is added as a form field.
                try
                {
                    if (msg != null)
                    {
                        if (msg.ToString().Trim() != "")
                        {
                            ReplaceMethods replaceMethods = new ReplaceMethods();
                            msg = replaceMethods.ReplaceDateFormat(msg);
                        }
                    }
                }
                catch
                {

                }

                string url;


                // Fixed endpoint; all values go in the form body.
                url = "http://api.wotsappcampaign.in/sendnotifycard.php";

                var client = new RestClient(url);
                var file_path1 = filepath;
                var request = new RestRequest(Method.POST);
                // The file at filepath is attached under the form name image_file.
                request.AddFile("image_file", file_path1);
                request.AddParameter("username", apikey);
                request.AddParameter("msg", msg);
                request.AddParameter("phno", number);
                // isstatic is sent unchanged as a form field.
                request.AddParameter("isstatic", isstatic);
                try
                {
                    client.Timeout = Convert.ToInt32(timeout) * 1000;
                }
                catch
                {
                    client.Timeout = 120000;
                }




                if (apikey == null)
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in apikey", "msg", "log");
                    }
                    catch
                    {

                    }
                    return;
                }

                if (number == null)
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in number", "msg", "log");
                    }
                    catch
                    {

                    }
                    return;
                }

                // A null filepath is refused before the request is executed.
                if (filepath == null)
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in url of given file", "msg", "log");
                    }
                    catch
                    {

                    }
                    return;
                }
                // A blank filepath is refused too.
                if (filepath.Trim().ToString() == "")
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in url of given file", "msg", "log");
                    }
                    catch
                    {

                    }
                    return;
                }
                // isstatic must be present; with RequestType 5 a database null sender becomes ""
                // and is turned away by the blank check below.
                if (isstatic == null)
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in isstatic template", "msg", "log");
                    }
                    catch
                    {

                    }
                    return;
                }
                // A blank isstatic stops the upload with its own message.
                if (isstatic.Trim().ToString() == "")
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in isstatic template", "msg", "log");
                    }
                    catch
                    {

                    }
                    return;
                }
                // Blank apikey stops the upload.
                if (apikey.Trim().ToString() == "")
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in apikey", "msg", "log");
                    }
                    catch
                    {

                    }
                    return;
                }
                // Blank number stops the upload.
                if (number.Trim().ToString() == "")
                {
                    try
                    {
                        InitNotification init = new InitNotification();
                        init.Init("Error in number", "msg", "log");
                    }
                    catch
                    {

                    }
                    return;
                }




                // Synchronous multipart call; only the logged response shows whether it succeeded.
                IRestResponse response = client.Execute(request);
                try
                {
                    InitNotification init = new InitNotification();
                    string th = "";
                    string tb = "";
                    try
                    {
                        th = response.ErrorMessage.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        th = th + response.ErrorException.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        tb = tb + response.Content.ToString();
                    }
                    catch
                    {

                    }
                    init.Init(th + tb, "info", "log");
                }
                catch
                {

                }


            }
            catch (Exception adf)
            {
                try
                {
                    InitNotification init = new InitNotification();
                    init.Init("Exception whatsapp media msg send:" + adf.Message, "msg", "log");
                }
                catch
                {

                }
            }
        }

    }
}
