/*
 * Emails a PDF file through each SMTP account stored in a SQLite table, filling subject and body
 * templates with values read from that PDF. Both public methods depend on the static
 * Program.readPdfAndCheckGrammerPojo. They call ReadPdfAndCheckGrammer.read on the file when that
 * field is null or its Status is false, then read its grammer and grammerSplit sections. getEmail
 * turns those sections into recipient addresses. Email calls getEmail once per account row, merges
 * the result with the row's To list, fills tokens through ReplaceField, CutValue and TokenPattern,
 * and attaches the PDF. Many failures are shown through InitNotification and, when logging is on,
 * written to a daily log file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace JaldaRo
{
    /// <summary>
    /// Has no fields of its own. Everything it reads or changes beyond its locals lives in static
    /// members of Program, in the SQLite table and in the string table, so separate instances
    /// behave the same and every call shares that static state.
    /// </summary>
    public class SendEmail
    {
        /// <summary>
        /// Collects recipient addresses for filePath from the shared parsed-PDF state. The result
        /// holds the four static email fields of grammer first, then each grammer dynamic entry
        /// flagged as an email, then each flagged grammerSplit entry. Blank values are dropped but
        /// duplicates are kept, and Email removes exact duplicates later. Every exception is
        /// swallowed, so a failure returns whatever was gathered up to that point, possibly an
        /// empty list but never null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public List<string> getEmail(string filePath)
        {
            // Created before the try so the catch-all at the end still lets the method return the
            // partial list.
            List<string> lists = new List<string>();
            try
            {
                // The PDF is parsed only when no shared result exists or the existing one has a
                // false Status. A result with Status true is reused, and this code does not
                // compare it with filePath. read is called on a fresh instance, and its outcome is
                // then taken only from Program.readPdfAndCheckGrammerPojo.
                if (Program.readPdfAndCheckGrammerPojo != null)
                {
                    if (!Program.readPdfAndCheckGrammerPojo.Status)
                    {
                        ReadPdfAndCheckGrammer readPdfAndCheckGrammer = new ReadPdfAndCheckGrammer();
                        readPdfAndCheckGrammer.read(filePath);
                    }
                }
                else
                {
                    ReadPdfAndCheckGrammer readPdfAndCheckGrammer1 = new ReadPdfAndCheckGrammer();
                    readPdfAndCheckGrammer1.read(filePath);
                }

                // Checked again after the read. If the shared field is still null, the branch at
                // the end shows a notification and the list stays empty.
                if (Program.readPdfAndCheckGrammerPojo != null)
                {
                    try
                    {
                        // The grammer section and the grammerSplit section below sit in separate
                        // try blocks, so an exception while reading grammer still lets
                        // grammerSplit addresses be collected. A null grammer or a false grammer
                        // Status shows the same notification instead of adding anything from this
                        // section.
                        if (Program.readPdfAndCheckGrammerPojo.grammer != null)
                        {
                            if (Program.readPdfAndCheckGrammerPojo.grammer.Status)
                            {
                                // The static fields email, email1, email2 and email3 are each
                                // turned into text with ToString, trimmed, and added in that order
                                // when the trimmed text is non-empty. A null field is skipped by
                                // its own check rather than throwing, so one missing field does
                                // not stop the others.
                                if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo != null)
                                {
                                    if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.email != null)
                                    {
                                        if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.email.ToString().Trim() != "")
                                        {
                                            lists.Add(Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.email.ToString().Trim());
                                        }
                                    }
                                    // Same three-step test as for email. A value of only spaces
                                    // adds nothing, while a value with spaces around an address
                                    // adds the address without them.
                                    if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.email1 != null)
                                    {
                                        if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.email1.ToString().Trim() != "")
                                        {
                                            lists.Add(Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.email1.ToString().Trim());
                                        }
                                    }
                                    if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.email2 != null)
                                    {
                                        if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.email2.ToString().Trim() != "")
                                        {
                                            lists.Add(Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.email2.ToString().Trim());
                                        }
                                    }
                                    if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.email3 != null)
                                    {
                                        if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.email3.ToString().Trim() != "")
                                        {
                                            lists.Add(Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.email3.ToString().Trim());
                                        }
                                    }
                                }
                                // Dynamic entries come next. A null array and a zero-length array
                                // both skip the loop without any notification.
                                if (Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos != null)
                                {
                                    if (Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos.Length != 0)
                                    {
                                        // Each entry is handled in its own try. An entry whose
                                        // fields throw, for example a null field reached by
                                        // ToString, is dropped, and the loop goes on to the next
                                        // one.
                                        for (int i = 0; i < Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos.Length; i++)
                                        {
                                            try
                                            {
                                                String strIsEmail = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].isEmail.ToString();
                                                // Only entries whose isEmail text, trimmed and
                                                // lowercased, equals string-table entry 204 are
                                                // treated as addresses. The table entry itself is
                                                // not lowercased, so it must already be in the exact
                                                // form it is compared with.
                                                if (strIsEmail.ToString().Trim().ToLower() == Resources2.StringTable.Get(204))
                                                {
                                                    // append holds the candidate address. The five
                                                    // settings below are read as strings from entry i.
                                                    // If any of them is null, ToString throws here and
                                                    // the entry is dropped through the catch at the end
                                                    // of the loop body.
                                                    String append = "";
                                                    String joinOther =
                                                        Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i].joinOther.ToString();
                                                    String subStringStart =
                                                        Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i]
                                                            .subStringStart.ToString();
                                                    String subStringEnd =
                                                        Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i]
                                                            .subStringEnd.ToString();
                                                    String appendFirst =
                                                        Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i]
                                                            .appendFirst.ToString();
                                                    String appendLast =
                                                        Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[i]
                                                            .appendLast.ToString();
                                                    // A non-blank joinOther builds the value by
                                                    // concatenating the values of the other entries
                                                    // named in a comma list, and the entry's own value
                                                    // is ignored in that case. With joinOther blank, the
                                                    // entry's own value is used untrimmed.
                                                    if (joinOther.ToString().Trim() != "")
                                                    {
                                                        // Split keeps every piece, including empty ones from
                                                        // a trailing comma. An empty piece matches only
                                                        // entries whose trimmed name is empty.
                                                        String[] multiFun = joinOther.Split(',');
                                                        if (multiFun.Length != 0)
                                                        {
                                                            String finalValueNew = "";
                                                            // For each name in joinOther order, every entry is
                                                            // scanned and each match adds its processed value.
                                                            // Example: entries named A with value ab and b with
                                                            // value cd, and joinOther "a, B", give abcd. Names
                                                            // are compared trimmed and case-insensitively, and a
                                                            // name matched by two entries adds both values.
                                                            for (int z = 0; z < multiFun.Length; z++)
                                                            {
                                                                try
                                                                {
                                                                    // k scans the whole array, including entry i itself,
                                                                    // so an entry that names itself in joinOther
                                                                    // includes its own value.
                                                                    for (int k = 0;
                                                                        k <
                                                                        Program.readPdfAndCheckGrammerPojo.grammer
                                                                            .dynamicGrammerPojos.Length;
                                                                        k++)
                                                                    {
                                                                        // Reset for each k so a non-matching entry adds an
                                                                        // empty string to the joined value.
                                                                        String valueString = "";
                                                                        try
                                                                        {
                                                                            // Both sides are trimmed and lowercased before
                                                                            // comparing, so spacing and letter case in names do
                                                                            // not matter.
                                                                            if (Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos[k].name
                                                                                .ToString().Trim().ToLower() == multiFun[z]
                                                                                    .ToString().Trim().ToLower())
                                                                            {
                                                                                // A matched entry with a blank value adds nothing,
                                                                                // and its prefix and suffix are not added either.
                                                                                if (Program.readPdfAndCheckGrammerPojo.grammer
                                                                                    .dynamicGrammerPojos[k].value
                                                                                    .ToString().Trim().ToLower() != "")
                                                                                {
                                                                                    valueString =
                                                                                        Program.readPdfAndCheckGrammerPojo
                                                                                            .grammer.dynamicGrammerPojos[k]
                                                                                            .value.ToString().Trim();

                                                                                    // The matched entry's own substring, prefix and
                                                                                    // suffix settings are applied to its piece before
                                                                                    // the piece is joined. The outer entry's settings
                                                                                    // are applied later to the whole joined string.
                                                                                    String subStringStart1 =
                                                                                        Program.readPdfAndCheckGrammerPojo
                                                                                            .grammer.dynamicGrammerPojos[k]
                                                                                            .subStringStart.ToString();
                                                                                    String subStringEnd1 =
                                                                                        Program.readPdfAndCheckGrammerPojo
                                                                                            .grammer.dynamicGrammerPojos[k]
                                                                                            .subStringEnd.ToString();
                                                                                    String appendFirst1 =
                                                                                        Program.readPdfAndCheckGrammerPojo
                                                                                            .grammer.dynamicGrammerPojos[k]
                                                                                            .appendFirst.ToString();
                                                                                    String appendLast1 =
                                                                                        Program.readPdfAndCheckGrammerPojo
                                                                                            .grammer.dynamicGrammerPojos[k]
                                                                                            .appendLast.ToString();

                                                                                    // tmpInt1 receives the parsed number but is not
                                                                                    // used. Only whether each setting parses as an Int32
                                                                                    // decides whether the cut happens, and the numbers
                                                                                    // are parsed again by Convert.ToInt32.
                                                                                    int tmpInt1 = 0;
                                                                                    Boolean subStringStartStatus = false;
                                                                                    Boolean subStringEndStatus = false;
                                                                                    if (int.TryParse(subStringStart1,
                                                                                        out tmpInt1))
                                                                                    {
                                                                                        subStringStartStatus = true;
                                                                                    }

                                                                                    if (int.TryParse(subStringEnd1,
                                                                                        out tmpInt1))
                                                                                    {
                                                                                        subStringEndStatus = true;
                                                                                    }

                                                                                    // Both settings must parse. If only one parses, the
                                                                                    // value stays uncut.
                                                                                    if (subStringEndStatus &&
                                                                                        subStringStartStatus)
                                                                                    {
                                                                                        try
                                                                                        {
                                                                                            // Substring takes subStringEnd as a length, not an
                                                                                            // end index. Example: the value ABCDEFG with start 2
                                                                                            // and end 3 gives CDE. A negative number or a range
                                                                                            // past the end throws ArgumentOutOfRangeException,
                                                                                            // which is caught and leaves the value uncut.
                                                                                            valueString =
                                                                                                valueString.Substring(
                                                                                                    Convert.ToInt32(
                                                                                                        subStringStart1),
                                                                                                    Convert.ToInt32(
                                                                                                        subStringEnd1));
                                                                                        }
                                                                                        catch
                                                                                        {

                                                                                        }
                                                                                    }

                                                                                    // The prefix is added only when it has non-space
                                                                                    // text, but it is added as stored, with any
                                                                                    // surrounding spaces.
                                                                                    if (appendFirst1.ToString().Trim() !=
                                                                                        "")
                                                                                    {
                                                                                        valueString = appendFirst1 +
                                                                                                      valueString;
                                                                                    }

                                                                                    // The suffix follows the same rule: it is checked
                                                                                    // trimmed but appended as stored.
                                                                                    if (appendLast1.ToString().Trim() != "")
                                                                                    {
                                                                                        valueString += appendLast1;
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                        catch
                                                                        {

                                                                        }

                                                                        // Runs for every k, matching or not. Non-matching
                                                                        // entries add the empty string set at the top of the
                                                                        // loop.
                                                                        finalValueNew += valueString;
                                                                    }
                                                                }
                                                                catch
                                                                {

                                                                }
                                                            }

                                                            // If every lookup failed or matched only blank
                                                            // values, append is empty here, and this entry adds
                                                            // no address.
                                                            append = finalValueNew;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Not trimmed here. The value is cut first and
                                                        // trimmed only when added to the list, so substring
                                                        // positions count any leading spaces.
                                                        append =
                                                            Program.readPdfAndCheckGrammerPojo.grammer
                                                                .dynamicGrammerPojos[i].value.ToString();
                                                    }

                                                    // The entry's own cut is applied after joining, to
                                                    // the whole joined string. Example: a joined abcd
                                                    // with start 1 and end 2 becomes bc.
                                                    int tmpInt = 0;
                                                    Boolean subStringStartStatus1 = false;
                                                    Boolean subStringEndStatus1 = false;
                                                    if (int.TryParse(subStringStart, out tmpInt))
                                                    {
                                                        subStringStartStatus1 = true;
                                                    }

                                                    if (int.TryParse(subStringEnd, out tmpInt))
                                                    {
                                                        subStringEndStatus1 = true;
                                                    }

                                                    if (subStringEndStatus1 && subStringStartStatus1)
                                                    {
                                                        try
                                                        {
                                                            // Same length-based cut as for joined pieces. An
                                                            // out-of-range cut is swallowed and append keeps its
                                                            // full text.
                                                            append = append.Substring(Convert.ToInt32(subStringStart),
                                                                Convert.ToInt32(subStringEnd));
                                                        }
                                                        catch
                                                        {

                                                        }
                                                    }

                                                    // A blank result adds nothing. Prefix and suffix are
                                                    // added only around a non-blank value, so an entry
                                                    // with no value never yields a lone prefix.
                                                    if (append.ToString().Trim() != "")
                                                    {
                                                        if (appendFirst.ToString().Trim() != "")
                                                        {
                                                            append = appendFirst + append;
                                                        }

                                                        if (appendLast.ToString().Trim() != "")
                                                        {
                                                            append += appendLast;
                                                        }

                                                        try
                                                        {
                                                            // The final text is trimmed before it is added. It
                                                            // is not checked here as an address; MailAddress in
                                                            // Email accepts or rejects it later.
                                                            lists.Add(append.ToString().Trim());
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
                                // grammer exists but its Status is false, so the same notification
                                // as for a null grammer is shown and no grammer addresses are
                                // added. grammerSplit is still processed.
                                try
                                {
                                    InitNotification initNotification = new InitNotification();
                                    initNotification.Init(Resources2.StringTable.Get(20848), Resources2.StringTable.Get(18852), Resources2.StringTable.Get(15426));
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
                                InitNotification initNotification = new InitNotification();
                                initNotification.Init(Resources2.StringTable.Get(20848), Resources2.StringTable.Get(18852), Resources2.StringTable.Get(15426));
                            }
                            catch
                            {
                            }
                        }
                    }
                    catch
                    {
                    }

                    // grammerSplit is handled like grammer's dynamic entries, with the same
                    // isEmail, joinOther, cut and prefix/suffix rules, but it has no static email
                    // fields. Its joinOther names are looked up only among grammerSplit entries,
                    // never in grammer.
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
                                        // Addresses found here come after every grammer address in
                                        // the returned list.
                                        for (int i = 0;
                                            i <
                                            Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos
                                                .Length;
                                            i++)
                                        {
                                            try
                                            {
                                                String strIsEmail =
                                                    Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[i].isEmail.ToString();
                                                // The same isEmail test against string-table entry
                                                // 204 decides whether a grammerSplit entry is an
                                                // address.
                                                if (strIsEmail.ToString().Trim().ToLower() == Resources2.StringTable.Get(204))
                                                {
                                                    String append = "";
                                                    String joinOther =
                                                        Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos[i].joinOther.ToString();
                                                    String subStringStart =
                                                        Program.readPdfAndCheckGrammerPojo.grammerSplit
                                                            .dynamicGrammerPojos[i].subStringStart.ToString();
                                                    String subStringEnd =
                                                        Program.readPdfAndCheckGrammerPojo.grammerSplit
                                                            .dynamicGrammerPojos[i].subStringEnd.ToString();
                                                    String appendFirst =
                                                        Program.readPdfAndCheckGrammerPojo.grammerSplit
                                                            .dynamicGrammerPojos[i].appendFirst.ToString();
                                                    String appendLast =
                                                        Program.readPdfAndCheckGrammerPojo.grammerSplit
                                                            .dynamicGrammerPojos[i].appendLast.ToString();
                                                    // A non-blank joinOther replaces the entry's own
                                                    // value with the joined values of the grammerSplit
                                                    // entries it names, in the listed order.
                                                    if (joinOther.ToString().Trim() != "")
                                                    {
                                                        String[] multiFun = joinOther.Split(',');
                                                        if (multiFun.Length != 0)
                                                        {
                                                            String finalValueNew = "";
                                                            for (int z = 0; z < multiFun.Length; z++)
                                                            {
                                                                try
                                                                {
                                                                    for (int k = 0;
                                                                        k <
                                                                        Program.readPdfAndCheckGrammerPojo.grammerSplit
                                                                            .dynamicGrammerPojos.Length;
                                                                        k++)
                                                                    {
                                                                        // Reset for each entry k, so unmatched entries
                                                                        // append nothing.
                                                                        String valueString = "";
                                                                        try
                                                                        {
                                                                            if (Program.readPdfAndCheckGrammerPojo.grammerSplit
                                                                                .dynamicGrammerPojos[k].name.ToString()
                                                                                .Trim().ToLower() == multiFun[z]
                                                                                    .ToString().Trim().ToLower())
                                                                            {
                                                                                if (Program.readPdfAndCheckGrammerPojo.grammerSplit
                                                                                    .dynamicGrammerPojos[k].value.ToString()
                                                                                    .Trim().ToLower() != "")
                                                                                {
                                                                                    valueString =
                                                                                        Program.readPdfAndCheckGrammerPojo
                                                                                            .grammerSplit.dynamicGrammerPojos[k]
                                                                                            .value.ToString().Trim();

                                                                                    String subStringStart1 =
                                                                                        Program.readPdfAndCheckGrammerPojo
                                                                                            .grammerSplit.dynamicGrammerPojos[k]
                                                                                            .subStringStart.ToString();
                                                                                    String subStringEnd1 =
                                                                                        Program.readPdfAndCheckGrammerPojo
                                                                                            .grammerSplit.dynamicGrammerPojos[k]
                                                                                            .subStringEnd.ToString();
                                                                                    String appendFirst1 =
                                                                                        Program.readPdfAndCheckGrammerPojo
                                                                                            .grammerSplit.dynamicGrammerPojos[k]
                                                                                            .appendFirst.ToString();
                                                                                    String appendLast1 =
                                                                                        Program.readPdfAndCheckGrammerPojo
                                                                                            .grammerSplit.dynamicGrammerPojos[k]
                                                                                            .appendLast.ToString();

                                                                                    int tmpInt1 = 0;
                                                                                    Boolean subStringStartStatus = false;
                                                                                    Boolean subStringEndStatus = false;
                                                                                    if (int.TryParse(subStringStart1,
                                                                                        out tmpInt1))
                                                                                    {
                                                                                        subStringStartStatus = true;
                                                                                    }

                                                                                    if (int.TryParse(subStringEnd1,
                                                                                        out tmpInt1))
                                                                                    {
                                                                                        subStringEndStatus = true;
                                                                                    }

                                                                                    if (subStringEndStatus &&
                                                                                        subStringStartStatus)
                                                                                    {
                                                                                        try
                                                                                        {
                                                                                            // Same length-based Substring as in the grammer
                                                                                            // loop. An out-of-range cut is ignored and the piece
                                                                                            // stays whole.
                                                                                            valueString =
                                                                                                valueString.Substring(
                                                                                                    Convert.ToInt32(
                                                                                                        subStringStart1),
                                                                                                    Convert.ToInt32(
                                                                                                        subStringEnd1));
                                                                                        }
                                                                                        catch
                                                                                        {

                                                                                        }
                                                                                    }

                                                                                    if (appendFirst1.ToString().Trim() !=
                                                                                        "")
                                                                                    {
                                                                                        valueString = appendFirst1 +
                                                                                                      valueString;
                                                                                    }

                                                                                    if (appendLast1.ToString().Trim() != "")
                                                                                    {
                                                                                        valueString += appendLast1;
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                        catch
                                                                        {

                                                                        }

                                                                        finalValueNew += valueString;
                                                                    }
                                                                }
                                                                catch
                                                                {

                                                                }
                                                            }

                                                            append = finalValueNew;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // With no joinOther, the grammerSplit entry's value
                                                        // is taken untrimmed, and its leading spaces count
                                                        // toward the cut positions below.
                                                        append =
                                                            Program.readPdfAndCheckGrammerPojo.grammerSplit
                                                                .dynamicGrammerPojos[i].value.ToString();
                                                    }

                                                    int tmpInt = 0;
                                                    Boolean subStringStartStatus1 = false;
                                                    Boolean subStringEndStatus1 = false;
                                                    if (int.TryParse(subStringStart, out tmpInt))
                                                    {
                                                        subStringStartStatus1 = true;
                                                    }

                                                    if (int.TryParse(subStringEnd, out tmpInt))
                                                    {
                                                        subStringEndStatus1 = true;
                                                    }

                                                    if (subStringEndStatus1 && subStringStartStatus1)
                                                    {
                                                        try
                                                        {
                                                            append = append.Substring(Convert.ToInt32(subStringStart),
                                                                Convert.ToInt32(subStringEnd));
                                                        }
                                                        catch
                                                        {

                                                        }
                                                    }

                                                    // Blank results are skipped. Otherwise prefix and
                                                    // suffix wrap the value, and the trimmed text is
                                                    // added after any grammer addresses.
                                                    if (append.ToString().Trim() != "")
                                                    {
                                                        if (appendFirst.ToString().Trim() != "")
                                                        {
                                                            append = appendFirst + append;
                                                        }

                                                        if (appendLast.ToString().Trim() != "")
                                                        {
                                                            append += appendLast;
                                                        }

                                                        try
                                                        {
                                                            lists.Add(append.ToString().Trim());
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
                                // A false Status on grammerSplit shows the same notification used
                                // for grammer.
                                try
                                {
                                    InitNotification initNotification = new InitNotification();
                                    initNotification.Init(Resources2.StringTable.Get(20848), Resources2.StringTable.Get(18852), Resources2.StringTable.Get(15426));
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
                                InitNotification initNotification = new InitNotification();
                                initNotification.Init(Resources2.StringTable.Get(20848), Resources2.StringTable.Get(18852), Resources2.StringTable.Get(15426));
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
                    // Reached when the shared pojo is still null after the read. A notification is
                    // shown and the returned list is empty.
                    try
                    {
                        InitNotification initNotification = new InitNotification();
                        initNotification.Init(Resources2.StringTable.Get(20848), Resources2.StringTable.Get(18852), Resources2.StringTable.Get(15426));
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }

            // Returns the list built so far. Because of the outer catch, the list may be only
            // partly filled.
            return lists;
        }

        /// <summary>
        /// Sends filePath as an attachment once for each account row in the SQLite table. For each
        /// row it checks the required SMTP settings, fills the row's subject and body templates
        /// from the parsed PDF, optionally appends the PDF text to msg, builds the To, CC and BCC
        /// lists, and sends. A row that fails a check or throws is skipped after a notification or
        /// log entry, and the next row is tried. No exception from a row leaves the method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public String Email(String filePath, String msg, String url)
        {
            try
            {
                // A start notification is shown before any settings are read.
                InitNotification initNotification = new InitNotification();
                initNotification.Init(Resources2.StringTable.Get(20886), Resources2.StringTable.Get(11422), Resources2.StringTable.Get(15880));
            }
            catch
            {

            }

            // printlog is the logging switch and defaults to string-table entry 0 when
            // Program.printlog is null. It is later compared with entry 204, ignoring case, and
            // only on a match is anything written to the log file.
            String printlog = Program.printlog;
            if (printlog == null)
            {
                printlog = Resources2.StringTable.Get(0);
            }

            // The log folder comes from Program.logfilepath. When that is null, the application's
            // startup path joined with string-table entry 14 is used instead.
            String logfilepath = Program.logfilepath;
            if (logfilepath == null)
            {
                logfilepath = Application.StartupPath + Resources2.StringTable.Get(14);
            }

            // A whitespace-only path also takes the default, which keeps the last-character lookup
            // below from indexing an empty string.
            if (logfilepath.ToString().Trim() == "")
            {
                logfilepath = Application.StartupPath + Resources2.StringTable.Get(14);
            }

            if (logfilepath.ToString().Trim() == string.Empty)
            {
                logfilepath = Application.StartupPath + Resources2.StringTable.Get(14);
            }

            // Compares only the last character of the path with string-table entry 36 and appends
            // that entry when they differ, so the date-based file name is joined after it.
            if (logfilepath[logfilepath.Length - 1].ToString() != Resources2.StringTable.Get(36))
            {
                logfilepath = logfilepath + Resources2.StringTable.Get(36);
            }

            // The empty DataTable is replaced by the query result. A null or empty result shows a
            // notification at the end instead of sending anything.
            DataTable dataTable = new DataTable();
            // Each row is one sending account with its own credentials, templates, flags and fixed
            // recipients. Rows are processed in the order returned.
            dataTable = SqliteDatabaseOperation.Select(Resources2.StringTable.Get(20930));
            if (dataTable != null)
            {
                if (dataTable.Rows.Count > 0)
                {
                    String givenMsg = msg;
                    for (int i = 0; i < dataTable.Rows.Count; i++)
                    {
                        // Each row runs inside one try. An unexpected exception, such as a missing
                        // column name that makes the DataRow indexer throw, is logged by the catch
                        // at the end, and the next row is tried.
                        try
                        {
                            msg = givenMsg;
                            // fromEmail is required. A database NULL arrives as DBNull, whose
                            // ToString gives an empty string, so the blank check below catches it.
                            // A failed check shows string-table entry 21076 and skips the row.
                            String fromEmail = dataTable.Rows[i][Resources2.StringTable.Get(21054)].ToString();
                            if (fromEmail == null)
                            {
                                try
                                {
                                    InitNotification initNotification = new InitNotification();
                                    initNotification.Init(Resources2.StringTable.Get(21076),
                                        Resources2.StringTable.Get(18852), Resources2.StringTable.Get(15918));
                                }
                                catch
                                {

                                }

                                continue;
                            }

                            if (fromEmail.ToString().Trim() == "")
                            {
                                try
                                {
                                    InitNotification initNotification = new InitNotification();
                                    initNotification.Init(Resources2.StringTable.Get(21076),
                                        Resources2.StringTable.Get(18852), Resources2.StringTable.Get(15918));
                                }
                                catch
                                {

                                }

                                continue;
                            }

                            // displayName is optional. An empty one gives a From address without a
                            // display name.
                            String displayName = dataTable.Rows[i][Resources2.StringTable.Get(21128)]
                                .ToString();
                            if (displayName == null)
                            {
                                displayName = "";
                            }

                            // userID, emailHost, passwords and sslPort are each required in the
                            // same way as fromEmail. A blank value skips the row with its own
                            // notification text, so a row is sent only when all five are present.
                            String userID = dataTable.Rows[i][Resources2.StringTable.Get(21154)].ToString();
                            if (userID == null)
                            {
                                try
                                {
                                    InitNotification initNotification = new InitNotification();
                                    initNotification.Init(Resources2.StringTable.Get(21176),
                                        Resources2.StringTable.Get(18852), Resources2.StringTable.Get(15918));
                                }
                                catch
                                {

                                }

                                continue;
                            }

                            if (userID.ToString().Trim() == "")
                            {
                                try
                                {
                                    InitNotification initNotification = new InitNotification();
                                    initNotification.Init(Resources2.StringTable.Get(21176),
                                        Resources2.StringTable.Get(18852), Resources2.StringTable.Get(15918));
                                }
                                catch
                                {

                                }

                                continue;
                            }

                            // emailHost becomes SmtpClient.Host. Nothing here checks that it can
                            // be reached, so a bad host fails only at Send.
                            String emailHost = dataTable.Rows[i][Resources2.StringTable.Get(21228)].ToString();
                            if (emailHost == null)
                            {
                                try
                                {
                                    InitNotification initNotification = new InitNotification();
                                    initNotification.Init(Resources2.StringTable.Get(21250),
                                        Resources2.StringTable.Get(18852), Resources2.StringTable.Get(15918));
                                }
                                catch
                                {

                                }

                                continue;
                            }

                            if (emailHost.ToString().Trim() == "")
                            {
                                try
                                {
                                    InitNotification initNotification = new InitNotification();
                                    initNotification.Init(Resources2.StringTable.Get(21250),
                                        Resources2.StringTable.Get(18852), Resources2.StringTable.Get(15918));
                                }
                                catch
                                {

                                }

                                continue;
                            }

                            // The password is read as text from the row and later passed to
                            // NetworkCredential together with userID.
                            String passwords = dataTable.Rows[i][Resources2.StringTable.Get(21284)]
                                .ToString();
                            if (passwords == null)
                            {
                                try
                                {
                                    InitNotification initNotification = new InitNotification();
                                    initNotification.Init(Resources2.StringTable.Get(21314),
                                        Resources2.StringTable.Get(18852), Resources2.StringTable.Get(15918));
                                }
                                catch
                                {

                                }

                                continue;
                            }

                            if (passwords.ToString().Trim() == "")
                            {
                                try
                                {
                                    InitNotification initNotification = new InitNotification();
                                    initNotification.Init(Resources2.StringTable.Get(21314),
                                        Resources2.StringTable.Get(18852), Resources2.StringTable.Get(15918));
                                }
                                catch
                                {

                                }

                                continue;
                            }

                            // sslPort must be present and parse as an Int32. It becomes
                            // SmtpClient.Port.
                            String sslPort = dataTable.Rows[i][Resources2.StringTable.Get(21356)]
                                .ToString();
                            if (sslPort == null)
                            {
                                try
                                {
                                    InitNotification initNotification = new InitNotification();
                                    initNotification.Init(Resources2.StringTable.Get(21378),
                                        Resources2.StringTable.Get(18852), Resources2.StringTable.Get(15918));
                                }
                                catch
                                {

                                }

                                continue;
                            }

                            if (sslPort.ToString().Trim() == "")
                            {
                                try
                                {
                                    InitNotification initNotification = new InitNotification();
                                    initNotification.Init(Resources2.StringTable.Get(21378),
                                        Resources2.StringTable.Get(18852), Resources2.StringTable.Get(15918));
                                }
                                catch
                                {

                                }

                                continue;
                            }

                            // Convert.ToInt32 accepts surrounding whitespace and a sign, so a port
                            // of " 587 " becomes 587. Text such as 587a, or a value beyond the
                            // Int32 range, throws. That shows the string-table entry 21412
                            // notification and skips the row.
                            String sslPortNew = "";
                            try
                            {
                                sslPortNew = Convert.ToInt32(sslPort).ToString();
                            }
                            catch
                            {
                                try
                                {
                                    InitNotification initNotification = new InitNotification();
                                    initNotification.Init(Resources2.StringTable.Get(21412),
                                        Resources2.StringTable.Get(18852), Resources2.StringTable.Get(15918));
                                }
                                catch
                                {

                                }

                                continue;
                            }

                            // The timeout is optional. A value that parses is normalized the same
                            // way. Anything else, including blank, is replaced by string-table
                            // entry 21472 before the later parse decides the final number of
                            // seconds.
                            String timeoutValue = dataTable.Rows[i][Resources2.StringTable.Get(21454)].ToString();
                            try
                            {
                                timeoutValue = Convert.ToInt32(timeoutValue).ToString();
                            }
                            catch
                            {
                                timeoutValue = Resources2.StringTable.Get(21472);
                            }

                            // The subject template. Blank is allowed and stays blank unless tokens
                            // add text. It and html are rebuilt from the row each time, so
                            // replacements never carry over between accounts.
                            String sub = dataTable.Rows[i][Resources2.StringTable.Get(21482)].ToString();
                            if (sub == null)
                            {
                                sub = "";
                            }

                            // The body template. Tokens in it and in sub are filled in this order:
                            // static fields, grammer dynamic entries, grammerSplit dynamic
                            // entries, then the url and msg tokens, then date formats.
                            String html = dataTable.Rows[i][Resources2.StringTable.Get(21510)].ToString();

                            // Template filling is wrapped in one try. If it fails, the row is
                            // still sent with whatever replacements were already made.
                            try
                            {
                                // Same read-if-needed step as in getEmail. A shared result whose
                                // Status is true is reused rather than read again for this row.
                                if (Program.readPdfAndCheckGrammerPojo != null)
                                {
                                    if (!Program.readPdfAndCheckGrammerPojo.Status)
                                    {
                                        ReadPdfAndCheckGrammer readPdfAndCheckGrammer = new ReadPdfAndCheckGrammer();
                                        readPdfAndCheckGrammer.read(filePath);
                                    }
                                }
                                else
                                {
                                    ReadPdfAndCheckGrammer readPdfAndCheckGrammer1 = new ReadPdfAndCheckGrammer();
                                    readPdfAndCheckGrammer1.read(filePath);
                                }

                                if (Program.readPdfAndCheckGrammerPojo != null)
                                {
                                    try
                                    {
                                        if (Program.readPdfAndCheckGrammerPojo.grammer != null)
                                        {
                                            if (Program.readPdfAndCheckGrammerPojo.grammer.Status)
                                            {
                                                // Each static field fills its token in both body and
                                                // subject. The pattern from the string table is used
                                                // as a regular expression matched ignoring case, and
                                                // the value is trimmed. A null field makes
                                                // ReplaceField throw internally, and that token is
                                                // left in the text.
                                                if (Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo != null)
                                                {
                                                    var staticGrammer = Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo;
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(21532), staticGrammer.address);
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(21554), staticGrammer.baddress);
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(21578), staticGrammer.caddress);
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(21602), staticGrammer.Cess);
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(21618), staticGrammer.CentralGst);
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(21634), staticGrammer.Date);
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(21650), staticGrammer.date1);
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(21668), staticGrammer.dcess);
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(21686), staticGrammer.DiscountCentralGst);
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(21704), staticGrammer.ddate);
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(21722), staticGrammer.ddate1);
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(21742), staticGrammer.ddiscount);
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(21768), staticGrammer.DiscountHsnCode);
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(21784), staticGrammer.digst);
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(21802), staticGrammer.dinvoice);
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(21826), staticGrammer.discount);
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(21850), staticGrammer.DiscountMobile);
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(21866), staticGrammer.dmob1);
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(21884), staticGrammer.dmob2);
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(21902), staticGrammer.dmob3);
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(21920), staticGrammer.dmob4);
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(21938), staticGrammer.dmob5);
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(21956), staticGrammer.DiscountStateGst);
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(21974), staticGrammer.dtotal);
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(21994), staticGrammer.dtotaltax);
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(22020), staticGrammer.dvalue);
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(22040), staticGrammer.dvalue1);
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(22062), staticGrammer.dvalue2);
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(22084), staticGrammer.dvalue3);
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(22106), staticGrammer.dvalue4);
                                                    // The four static email fields can also appear as
                                                    // tokens, so the same addresses that getEmail
                                                    // collects can be shown in the message.
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(22128), staticGrammer.email);
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(22146), staticGrammer.email1);
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(22166), staticGrammer.email2);
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(22186), staticGrammer.email3);
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(22206), staticGrammer.HsnCode);
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(22220), staticGrammer.IntegratedGst);
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(22236), staticGrammer.invoice);
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(22258), staticGrammer.Mobile);
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(22272), staticGrammer.AlternateMobile1);
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(22288), staticGrammer.AlternateMobile2);
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(22304), staticGrammer.AlternateMobile3);
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(22320), staticGrammer.AlternateMobile4);
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(22336), staticGrammer.AlternateMobile5);
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(22352), staticGrammer.StateGst);
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(22368), staticGrammer.total);
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(22386), staticGrammer.totaltax);
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(22410), staticGrammer.value);
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(22428), staticGrammer.value1);
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(22448), staticGrammer.value2);
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(22468), staticGrammer.value3);
                                                    ReplaceField(ref html, ref sub, Resources2.StringTable.Get(22488), staticGrammer.value4);
                                                }

                                                // Unlike getEmail, this pass does not filter on
                                                // isEmail. Every dynamic entry fills its own token,
                                                // whether or not it holds an address.
                                                if (Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos != null)
                                                {
                                                    if (Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos.Length != 0)
                                                    {
                                                        var dynamicPojos = Program.readPdfAndCheckGrammerPojo.grammer.dynamicGrammerPojos;
                                                        // Each entry j replaces the token built from its own
                                                        // name. Joined values are looked up across the whole
                                                        // grammer array, as in getEmail.
                                                        for (int j = 0; j < dynamicPojos.Length; j++)
                                                        {
                                                            try
                                                            {
                                                                String append = "";
                                                                // Reading any of these five settings throws on a
                                                                // null field. That sends control to the catch that
                                                                // removes this entry's token.
                                                                String joinOther = dynamicPojos[j].joinOther.ToString();
                                                                String subStringStart = dynamicPojos[j].subStringStart.ToString();
                                                                String subStringEnd = dynamicPojos[j].subStringEnd.ToString();
                                                                String appendFirst = dynamicPojos[j].appendFirst.ToString();
                                                                String appendLast = dynamicPojos[j].appendLast.ToString();
                                                                // A non-blank joinOther replaces the entry's own
                                                                // value with the joined values of the entries it
                                                                // names, in the listed order.
                                                                if (joinOther.ToString().Trim() != "")
                                                                {
                                                                    String[] multiFun = joinOther.Split(',');
                                                                    if (multiFun.Length != 0)
                                                                    {
                                                                        String finalValueNew = "";
                                                                        for (int z = 0; z < multiFun.Length; z++)
                                                                        {
                                                                            try
                                                                            {
                                                                                for (int k = 0; k < dynamicPojos.Length; k++)
                                                                                {
                                                                                    String valueString = "";
                                                                                    try
                                                                                    {
                                                                                        if (dynamicPojos[k].name.ToString().Trim().ToLower() ==
                                                                                            multiFun[z].ToString().Trim().ToLower())
                                                                                        {
                                                                                            // A matched entry whose trimmed value is blank adds
                                                                                            // nothing, not even its prefix or suffix.
                                                                                            if (dynamicPojos[k].value.ToString().Trim().ToLower() != "")
                                                                                            {
                                                                                                valueString = dynamicPojos[k].value.ToString().Trim();
                                                                                                String subStringStart1 = dynamicPojos[k].subStringStart.ToString();
                                                                                                String subStringEnd1 = dynamicPojos[k].subStringEnd.ToString();
                                                                                                String appendFirst1 = dynamicPojos[k].appendFirst.ToString();
                                                                                                String appendLast1 = dynamicPojos[k].appendLast.ToString();
                                                                                                // CutValue applies the matched entry's own cut, so
                                                                                                // ABCDEFG with start 2 and end 3 gives CDE, before
                                                                                                // its prefix and suffix are added.
                                                                                                valueString = CutValue(valueString, subStringStart1, subStringEnd1);
                                                                                                if (appendFirst1.ToString().Trim() != "")
                                                                                                {
                                                                                                    valueString = appendFirst1 + valueString;
                                                                                                }

                                                                                                if (appendLast1.ToString().Trim() != "")
                                                                                                {
                                                                                                    valueString += appendLast1;
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                    catch
                                                                                    {
                                                                                    }

                                                                                    finalValueNew += valueString;
                                                                                }
                                                                            }
                                                                            catch
                                                                            {
                                                                            }
                                                                        }

                                                                        append = finalValueNew;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // The entry's own value, untrimmed. Leading spaces
                                                                    // count toward the cut positions applied next.
                                                                    append = dynamicPojos[j].value.ToString();
                                                                }

                                                                // Unlike getEmail, prefix and suffix are added even
                                                                // when the value is blank. An entry with no value
                                                                // therefore still puts its prefix and suffix into
                                                                // the text.
                                                                append = CutValue(append, subStringStart, subStringEnd);
                                                                if (appendFirst.ToString().Trim() != "")
                                                                {
                                                                    append = appendFirst + append;
                                                                }

                                                                if (appendLast.ToString().Trim() != "")
                                                                {
                                                                    append += appendLast;
                                                                }

                                                                try
                                                                {
                                                                    // TokenPattern turns the entry name into the regex
                                                                    // to search for. append is used as a regex
                                                                    // replacement string, so a dollar sign followed by a
                                                                    // digit or brace in it is read as a substitution
                                                                    // rather than copied literally.
                                                                    html = Regex.Replace(html, TokenPattern(dynamicPojos[j].name.ToString()), append, RegexOptions.IgnoreCase);
                                                                    sub = Regex.Replace(sub, TokenPattern(dynamicPojos[j].name.ToString()), append, RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {
                                                                    // If the replacement throws, for example because the
                                                                    // built pattern is not a valid regex, it is tried
                                                                    // again with an empty replacement. A second throw
                                                                    // goes to the outer catch, which tries once more and
                                                                    // ignores a further failure, so the loop moves on.
                                                                    html = Regex.Replace(html, TokenPattern(dynamicPojos[j].name.ToString()), "", RegexOptions.IgnoreCase);
                                                                    sub = Regex.Replace(sub, TokenPattern(dynamicPojos[j].name.ToString()), "", RegexOptions.IgnoreCase);
                                                                }
                                                            }
                                                            catch
                                                            {
                                                                // Reached when reading the settings or the
                                                                // replacement fails. The entry's token is removed
                                                                // with an empty replacement, so the raw token does
                                                                // not remain. A null name makes this throw too, and
                                                                // then the entry is skipped with its token left in
                                                                // place.
                                                                try
                                                                {
                                                                    html = Regex.Replace(html, TokenPattern(dynamicPojos[j].name.ToString()), "", RegexOptions.IgnoreCase);
                                                                    sub = Regex.Replace(sub, TokenPattern(dynamicPojos[j].name.ToString()), "", RegexOptions.IgnoreCase);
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

                                    // grammerSplit tokens are filled after grammer's, in a
                                    // separate try, so a failure in the grammer pass does not stop
                                    // this one. A token already replaced by grammer is no longer
                                    // in the text and is not touched here.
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
                                                        // joinOther names here resolve only among
                                                        // grammerSplit entries.
                                                        var dynamicPojos = Program.readPdfAndCheckGrammerPojo.grammerSplit.dynamicGrammerPojos;
                                                        for (int j = 0; j < dynamicPojos.Length; j++)
                                                        {
                                                            try
                                                            {
                                                                String append = "";
                                                                String joinOther = dynamicPojos[j].joinOther.ToString();
                                                                String subStringStart = dynamicPojos[j].subStringStart.ToString();
                                                                String subStringEnd = dynamicPojos[j].subStringEnd.ToString();
                                                                String appendFirst = dynamicPojos[j].appendFirst.ToString();
                                                                String appendLast = dynamicPojos[j].appendLast.ToString();
                                                                if (joinOther.ToString().Trim() != "")
                                                                {
                                                                    String[] multiFun = joinOther.Split(',');
                                                                    if (multiFun.Length != 0)
                                                                    {
                                                                        String finalValueNew = "";
                                                                        for (int z = 0; z < multiFun.Length; z++)
                                                                        {
                                                                            try
                                                                            {
                                                                                for (int k = 0; k < dynamicPojos.Length; k++)
                                                                                {
                                                                                    String valueString = "";
                                                                                    try
                                                                                    {
                                                                                        if (dynamicPojos[k].name.ToString().Trim().ToLower() ==
                                                                                            multiFun[z].ToString().Trim().ToLower())
                                                                                        {
                                                                                            if (dynamicPojos[k].value.ToString().Trim().ToLower() != "")
                                                                                            {
                                                                                                valueString = dynamicPojos[k].value.ToString().Trim();
                                                                                                String subStringStart1 = dynamicPojos[k].subStringStart.ToString();
                                                                                                String subStringEnd1 = dynamicPojos[k].subStringEnd.ToString();
                                                                                                String appendFirst1 = dynamicPojos[k].appendFirst.ToString();
                                                                                                String appendLast1 = dynamicPojos[k].appendLast.ToString();
                                                                                                valueString = CutValue(valueString, subStringStart1, subStringEnd1);
                                                                                                if (appendFirst1.ToString().Trim() != "")
                                                                                                {
                                                                                                    valueString = appendFirst1 + valueString;
                                                                                                }

                                                                                                if (appendLast1.ToString().Trim() != "")
                                                                                                {
                                                                                                    valueString += appendLast1;
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                    catch
                                                                                    {
                                                                                    }

                                                                                    finalValueNew += valueString;
                                                                                }
                                                                            }
                                                                            catch
                                                                            {
                                                                            }
                                                                        }

                                                                        append = finalValueNew;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    append = dynamicPojos[j].value.ToString();
                                                                }

                                                                // Prefix and suffix are applied to blank values here
                                                                // as well, as in the grammer pass.
                                                                append = CutValue(append, subStringStart, subStringEnd);
                                                                if (appendFirst.ToString().Trim() != "")
                                                                {
                                                                    append = appendFirst + append;
                                                                }

                                                                if (appendLast.ToString().Trim() != "")
                                                                {
                                                                    append += appendLast;
                                                                }

                                                                try
                                                                {
                                                                    // Same regex replacement as in the grammer pass.
                                                                    // When two entries share a name, the first one
                                                                    // processed fills the token, because later ones no
                                                                    // longer find it.
                                                                    html = Regex.Replace(html, TokenPattern(dynamicPojos[j].name.ToString()), append, RegexOptions.IgnoreCase);
                                                                    sub = Regex.Replace(sub, TokenPattern(dynamicPojos[j].name.ToString()), append, RegexOptions.IgnoreCase);
                                                                }
                                                                catch
                                                                {
                                                                    html = Regex.Replace(html, TokenPattern(dynamicPojos[j].name.ToString()), "", RegexOptions.IgnoreCase);
                                                                    sub = Regex.Replace(sub, TokenPattern(dynamicPojos[j].name.ToString()), "", RegexOptions.IgnoreCase);
                                                                }
                                                            }
                                                            catch
                                                            {
                                                                try
                                                                {
                                                                    html = Regex.Replace(html, TokenPattern(dynamicPojos[j].name.ToString()), "", RegexOptions.IgnoreCase);
                                                                    sub = Regex.Replace(sub, TokenPattern(dynamicPojos[j].name.ToString()), "", RegexOptions.IgnoreCase);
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

                            // isHtml becomes string-table entry 204 when the trimmed, lowercased
                            // column equals it, and entry 0 otherwise. Convert.ToBoolean then
                            // decides the flag, and a parse failure gives false. A blank or NULL
                            // column follows the entry 0 path.
                            String isHtml = dataTable.Rows[i][Resources2.StringTable.Get(22514)].ToString();
                            if (isHtml == null)
                            {
                                isHtml = Resources2.StringTable.Get(0);
                            }

                            if (isHtml.ToString().Trim().ToLower() == Resources2.StringTable.Get(204))
                            {
                                isHtml = Resources2.StringTable.Get(204);
                            }
                            else
                            {
                                isHtml = Resources2.StringTable.Get(0);
                            }

                            Boolean isHtmlNew = false;
                            try
                            {
                                // Convert.ToBoolean accepts only True or False, ignoring case and
                                // surrounding spaces. Anything else throws and is caught as false.
                                isHtmlNew = Convert.ToBoolean(isHtml);
                            }
                            catch
                            {
                                isHtmlNew = false;
                            }

                            // ssl is normalized the same way and controls SmtpClient.EnableSsl.
                            String ssl = dataTable.Rows[i][Resources2.StringTable.Get(22530)].ToString();
                            if (ssl == null)
                            {
                                ssl = Resources2.StringTable.Get(0);
                            }

                            if (ssl.ToString().Trim().ToLower() == Resources2.StringTable.Get(204))
                            {
                                ssl = Resources2.StringTable.Get(204);
                            }
                            else
                            {
                                ssl = Resources2.StringTable.Get(0);
                            }

                            Boolean sslNew = false;
                            try
                            {
                                // sslNew true turns on SSL for the SMTP connection. A value that
                                // does not parse leaves SSL off.
                                sslNew = Convert.ToBoolean(ssl);
                            }
                            catch
                            {
                                sslNew = false;
                            }

                            // pdfText is normalized the same way and decides whether the PDF's
                            // text is added to msg.
                            String pdfText = dataTable.Rows[i][Resources2.StringTable.Get(22544)]
                                .ToString();
                            if (pdfText == null)
                            {
                                pdfText = Resources2.StringTable.Get(0);
                            }

                            if (pdfText.ToString().Trim().ToLower() == Resources2.StringTable.Get(204))
                            {
                                pdfText = Resources2.StringTable.Get(204);
                            }
                            else
                            {
                                pdfText = Resources2.StringTable.Get(0);
                            }

                            Boolean pdfTextNew = false;
                            try
                            {
                                pdfTextNew = Convert.ToBoolean(pdfText);
                            }
                            catch
                            {
                                pdfTextNew = false;
                            }

                            try
                            {
                                // When set, the text of every page is extracted with iTextSharp,
                                // in page order, cleaned by a table regex and appended to msg. msg
                                // starts again from the given text for each account, so each
                                // account gets the PDF text once.
                                if (pdfTextNew)
                                {
                                    // PdfReader opens filePath. If opening or extraction throws,
                                    // the catch leaves msg as it was for this row.
                                    iTextSharp.text.pdf.PdfReader pdfReader = new iTextSharp.text.pdf.PdfReader(filePath);
                                    String pdfContent = "";
                                    // Pages are numbered from 1 to NumberOfPages, and the page
                                    // texts are joined with nothing between them.
                                    for (int page = 1; page <= pdfReader.NumberOfPages; page++)
                                    {
                                        pdfContent += iTextSharp.text.pdf.parser.PdfTextExtractor.GetTextFromPage(pdfReader, page);
                                    }

                                    try
                                    {
                                        pdfReader.Close();
                                    }
                                    catch
                                    {
                                    }

                                    // The pattern and the replacement both come from the string
                                    // table. The cleaned text is added after a line break.
                                    pdfContent = Regex.Replace(pdfContent, Resources2.StringTable.Get(18822), Resources2.StringTable.Get(4956));
                                    msg = msg + Environment.NewLine + pdfContent;
                                }
                            }
                            catch
                            {
                            }

                            // CC addresses come from the row, split with the regex in string-table
                            // entry 22578. Blank pieces are dropped, and kept pieces are added as
                            // split, without trimming.
                            List<String> ccList = new List<string>();
                            String CC = dataTable.Rows[i][Resources2.StringTable.Get(22570)].ToString();
                            if (CC != null)
                            {
                                if (CC.ToString().Trim() != "")
                                {
                                    String[] ccSplit = Regex.Split(CC, Resources2.StringTable.Get(22578));
                                    if (ccSplit.Length != 0)
                                    {
                                        for (int j = 0; j < ccSplit.Length; j++)
                                        {
                                            if (ccSplit[j].ToString().Trim() != "")
                                            {
                                                ccList.Add(ccSplit[j].ToString());
                                            }
                                        }
                                    }
                                }
                            }

                            // BCC uses the same split regex and the same blank-piece rule.
                            List<String> bccList = new List<string>();
                            String BCC = dataTable.Rows[i][Resources2.StringTable.Get(22590)].ToString();
                            if (BCC != null)
                            {
                                if (BCC.ToString().Trim() != "")
                                {
                                    String[] ccSplit = Regex.Split(BCC, Resources2.StringTable.Get(22578));
                                    if (ccSplit.Length != 0)
                                    {
                                        for (int j = 0; j < ccSplit.Length; j++)
                                        {
                                            if (ccSplit[j].ToString().Trim() != "")
                                            {
                                                bccList.Add(ccSplit[j].ToString());
                                            }
                                        }
                                    }
                                }
                            }

                            // The row's fixed To addresses come first, and the addresses found in
                            // the PDF are appended after them.
                            List<String> toList = new List<string>();
                            String To = dataTable.Rows[i][Resources2.StringTable.Get(22600)].ToString();
                            if (To != null)
                            {
                                if (To.ToString().Trim() != "")
                                {
                                    String[] ccSplit = Regex.Split(To, Resources2.StringTable.Get(22578));
                                    if (ccSplit.Length != 0)
                                    {
                                        for (int j = 0; j < ccSplit.Length; j++)
                                        {
                                            if (ccSplit[j].ToString().Trim() != "")
                                            {
                                                toList.Add(ccSplit[j].ToString());
                                            }
                                        }
                                    }
                                }
                            }

                            // getEmail runs again for every row. The addresses it returns are
                            // already trimmed, and blank ones are skipped.
                            List<String> emailList = getEmail(filePath);
                            if (emailList != null)
                            {
                                if (emailList.Count > 0)
                                {
                                    for (int j = 0; j < emailList.Count; j++)
                                    {
                                        if (emailList[j].ToString().Trim() != "")
                                        {
                                            toList.Add(emailList[j].ToString());
                                        }
                                    }
                                }
                            }

                            List<String> mailList = new List<string>();
                            // Distinct removes only exact duplicates. The comparison is ordinal
                            // and case-sensitive, and the To pieces are untrimmed, so an address
                            // with a leading space and the same address without one both remain,
                            // as do differently cased forms.
                            mailList = toList.Distinct().ToList();
                            if (mailList == null)
                            {
                                try
                                {
                                    InitNotification initNotification = new InitNotification();
                                    initNotification.Init(Resources2.StringTable.Get(22618), Resources2.StringTable.Get(18852), Resources2.StringTable.Get(15918));
                                }
                                catch
                                {

                                }

                                continue;
                            }

                            // If there is no recipient after merging, the string-table entry 22618
                            // notification is shown and the row is skipped before any message is
                            // built.
                            if (!(mailList.Count > 0))
                            {
                                try
                                {
                                    InitNotification initNotification = new InitNotification();
                                    initNotification.Init(Resources2.StringTable.Get(22618), Resources2.StringTable.Get(18852), Resources2.StringTable.Get(15918));
                                }
                                catch
                                {

                                }

                                continue;
                            }

                            // Both objects are created outside the try so the finally can dispose
                            // them. A continue inside the try still runs that finally.
                            MailMessage mailMessage = new MailMessage();
                            SmtpClient smtp = new SmtpClient();
                            try
                            {
                                // An invalid fromEmail makes MailAddress throw FormatException.
                                // The catch shows the error text and the row is skipped without
                                // sending.
                                mailMessage.From = new MailAddress(fromEmail, displayName);
                                try
                                {
                                    // The confirm step is on when Program.confirmsendemail,
                                    // trimmed and lowercased, equals entry 204. A null value
                                    // counts as entry 0.
                                    String confirmSend = Program.confirmsendemail;
                                    if (confirmSend == null)
                                    {
                                        confirmSend = Resources2.StringTable.Get(0);
                                    }

                                    if (confirmSend.ToString().ToLower().Trim() ==
                                        Resources2.StringTable.Get(204))
                                    {
                                        // ConfirmSend is shown modally with the merged list.
                                        // Whatever its newList holds after the dialog closes
                                        // replaces the list that is sent to.
                                        ConfirmSend confirmSend1 = new ConfirmSend(mailList,
                                            Resources2.StringTable.Get(9334));
                                        confirmSend1.ShowDialog();
                                        mailList = confirmSend1.newList;
                                    }

                                    // A null or empty list after confirmation skips the row. The
                                    // continue leaves the try, and the finally disposes the client
                                    // and the message.
                                    if (mailList == null)
                                    {
                                        try
                                        {
                                            InitNotification initNotification = new InitNotification();
                                            initNotification.Init(Resources2.StringTable.Get(22618), Resources2.StringTable.Get(18852), Resources2.StringTable.Get(15918));
                                        }
                                        catch
                                        {

                                        }

                                        continue;
                                    }

                                    if (!(mailList.Count > 0))
                                    {
                                        try
                                        {
                                            InitNotification initNotification = new InitNotification();
                                            initNotification.Init(Resources2.StringTable.Get(22618), Resources2.StringTable.Get(18852), Resources2.StringTable.Get(15918));
                                        }
                                        catch
                                        {

                                        }

                                        continue;
                                    }

                                    if (mailList != null)
                                    {
                                        for (int j = 0; j < mailList.Count; j++)
                                        {
                                            try
                                            {
                                                if (mailList[j].ToString().Trim() != "")
                                                {
                                                    // Each To address is parsed on its own, and one that
                                                    // MailAddress rejects is skipped silently while the
                                                    // rest are still added. If no recipient is accepted
                                                    // in To, CC or BCC, Send throws and the catch
                                                    // reports it.
                                                    mailMessage.To.Add(new MailAddress(mailList[j].ToString()));
                                                }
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

                                try
                                {
                                    // Invalid CC and BCC addresses are likewise skipped one at a
                                    // time.
                                    if (ccList != null)
                                    {
                                        for (int j = 0; j < ccList.Count; j++)
                                        {
                                            try
                                            {
                                                mailMessage.CC.Add(new MailAddress(ccList[j].ToString()));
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

                                try
                                {
                                    if (bccList != null)
                                    {
                                        for (int j = 0; j < bccList.Count; j++)
                                        {
                                            try
                                            {
                                                mailMessage.Bcc.Add(new MailAddress(bccList[j].ToString()));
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

                                // The url and msg tokens, with patterns from string-table entries
                                // 22666 and 22680, are replaced after every field token, so
                                // token-like text inside msg or url is not filled in. Both are
                                // regex replacement strings, so a dollar sign in them is treated
                                // as a substitution.
                                sub = Regex.Replace(sub, Resources2.StringTable.Get(22666), url,
                                    RegexOptions.IgnoreCase);
                                sub = Regex.Replace(sub, Resources2.StringTable.Get(22680), msg,
                                    RegexOptions.IgnoreCase);
                                html = Regex.Replace(html, Resources2.StringTable.Get(22666), url,
                                    RegexOptions.IgnoreCase);
                                html = Regex.Replace(html, Resources2.StringTable.Get(22680), msg,
                                    RegexOptions.IgnoreCase);
                                // ReplaceDateFormatEmail runs last, over subject and body, after
                                // every other token is filled.
                                ReplaceMethods replaceMethods = new ReplaceMethods();
                                sub = replaceMethods.ReplaceDateFormatEmail(sub);
                                html = replaceMethods.ReplaceDateFormatEmail(html);
                                mailMessage.Subject = sub;
                                mailMessage.Body = html;
                                // The body is sent as HTML only when the row's isHtml flag came
                                // out true. Otherwise it is sent as plain text.
                                mailMessage.IsBodyHtml = isHtmlNew;
                                // sslPortNew was checked to parse when the row was read, so this
                                // conversion does not fail here.
                                smtp.Port = Convert.ToInt32(sslPortNew);
                                smtp.Host = emailHost;
                                // The timeout is in seconds: 120 unless timeoutValue parses as an
                                // Int32. For example, 30 gives 30 seconds, set below as 30000
                                // milliseconds.
                                int timeout = 120;
                                try
                                {
                                    int tmpInt1 = 0;
                                    if (Int32.TryParse(timeoutValue, out tmpInt1))
                                    {
                                        timeout = Convert.ToInt32(timeoutValue);
                                    }
                                }
                                catch
                                {
                                    timeout = 120;
                                }

                                // SmtpClient.Timeout takes milliseconds, hence the factor of 1000.
                                smtp.Timeout = timeout * 1000;
                                // The PDF itself is attached. A missing or locked file throws
                                // here, and the row is reported through the catch without sending.
                                mailMessage.Attachments.Add(new Attachment(filePath.ToString()));
                                smtp.EnableSsl = sslNew;
                                smtp.UseDefaultCredentials = false;
                                // Credentials come from the row's userID and passwords.
                                // UseDefaultCredentials is set first because setting it replaces
                                // Credentials, so this order keeps the row's credentials in place.
                                smtp.Credentials = new NetworkCredential(userID, passwords);
                                smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
                                // Any exception from building or sending is shown with its
                                // message, and when logging is on the exception is appended to
                                // that day's log file. The client and message are disposed in
                                // finally. Processing then continues with the next account.
                                smtp.Send(mailMessage);
                            }
                            catch (Exception ex)
                            {
                                // The notification text is entry 22702 followed by the exception's
                                // message.
                                try
                                {
                                    InitNotification initNotification = new InitNotification();
                                    initNotification.Init(Resources2.StringTable.Get(22702) + ex.Message,
                                        Resources2.StringTable.Get(11964), Resources2.StringTable.Get(15918));
                                }
                                catch
                                {
                                }

                                try
                                {
                                    // The exception is logged only when printlog equals entry 204,
                                    // ignoring case in the current culture. A failed write is
                                    // ignored.
                                    if (printlog.Equals(Resources2.StringTable.Get(204),
                                        StringComparison.CurrentCultureIgnoreCase))
                                    {
                                        // The log file name is the folder path, then the short
                                        // date in the current culture with "/" as "-", then a suffix. One file is
                                        // written per day.
                                        File.AppendAllText(logfilepath + DateTime.Now.ToShortDateString().Replace("/", "-") + Resources2.StringTable.Get(216),
                                            Environment.NewLine + Environment.NewLine + Resources2.StringTable.Get(22744) + Environment.NewLine + ex.ToString());
                                    }
                                }
                                catch
                                {
                                }
                            }
                            finally
                            {
                                try
                                {
                                    // Each disposal has its own try, so a failure in one does not
                                    // stop the other.
                                    smtp.Dispose();
                                }
                                catch
                                {
                                }

                                try
                                {
                                    // Mono's MailMessage.Dispose leaves the attachments open.
                                    mailMessage.Attachments.Dispose();
                                    mailMessage.Dispose();
                                }
                                catch
                                {
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // The outer per-row catch handles errors outside the send block, such
                            // as a missing column. These are only logged, with no notification,
                            // and the loop continues.
                            try
                            {
                                if (printlog.Equals(Resources2.StringTable.Get(204),
                                    StringComparison.CurrentCultureIgnoreCase))
                                {
                                    File.AppendAllText(logfilepath + DateTime.Now.ToShortDateString().Replace("/", "-") + Resources2.StringTable.Get(216),
                                        Environment.NewLine + Environment.NewLine + Resources2.StringTable.Get(22744) + Environment.NewLine + ex.ToString());
                                }
                            }
                            catch
                            {
                            }
                        }
                    }

                    // Shown once after all rows have been processed, whether or not any message
                    // was sent.
                    try
                    {
                        InitNotification initNotification = new InitNotification();
                        initNotification.Init(Resources2.StringTable.Get(22768),
                            Resources2.StringTable.Get(11422), Resources2.StringTable.Get(15918));
                    }
                    catch
                    {
                    }
                }
                else
                {
                    // The query returned no rows.
                    try
                    {
                        InitNotification initNotification = new InitNotification();
                        initNotification.Init(Resources2.StringTable.Get(22808),
                            Resources2.StringTable.Get(11964), Resources2.StringTable.Get(15918));
                    }
                    catch
                    {
                    }
                }
            }
            else
            {
                // The query returned null, which shows the same notification as no rows.
                try
                {
                    InitNotification initNotification = new InitNotification();
                    initNotification.Init(Resources2.StringTable.Get(22808),
                        Resources2.StringTable.Get(11964), Resources2.StringTable.Get(15918));
                }
                catch
                {
                }
            }

            // The same string-table entry is returned on every path that reaches this point, so
            // callers cannot tell from it whether anything was sent.
            return Resources2.StringTable.Get(11422);
        }

        /// <summary>
        /// Replaces every regex match of pattern, ignoring case, in body and in subject with the
        /// trimmed text of value. A null value throws on ToString, and the empty catch leaves both
        /// strings unchanged. If the body replacement succeeds and the subject one throws, only the
        /// body is changed.
        /// </summary>
        private static void ReplaceField(ref String body, ref String subject, String pattern, object value)
        {
            try
            {
                body = Regex.Replace(body, pattern, value.ToString().Trim(), RegexOptions.IgnoreCase);
                subject = Regex.Replace(subject, pattern, value.ToString().Trim(), RegexOptions.IgnoreCase);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns value cut to subStringEnd characters starting at index subStringStart when both
        /// settings parse as Int32. Otherwise, or when the range does not fit, value is returned
        /// unchanged. Example: INV-2041 with start 4 and end 4 gives 2041, while start 4 and end 10
        /// would overrun and returns INV-2041.
        /// </summary>
        private static String CutValue(String value, String subStringStart, String subStringEnd)
        {
            int tmpInt = 0;
            // tmpInt is overwritten and unused. Only the two parse results matter.
            Boolean subStringStartStatus = int.TryParse(subStringStart, out tmpInt);
            Boolean subStringEndStatus = int.TryParse(subStringEnd, out tmpInt);
            if (subStringEndStatus && subStringStartStatus)
            {
                try
                {
                    // A null value throws NullReferenceException here. It is caught, so null is
                    // returned as it came in.
                    value = value.Substring(Convert.ToInt32(subStringStart), Convert.ToInt32(subStringEnd));
                }
                catch
                {
                }
            }

            return value;
        }

        /// <summary>
        /// Builds the regex pattern for a dynamic entry's token by replacing each occurrence of
        /// string-table entry 9620, and of entry 9626, in the name with entry 22508. The rest of
        /// the name is used as it stands, so regex metacharacters in a name act as pattern syntax.
        /// A name can therefore produce an invalid pattern, which the callers' catches handle.
        /// </summary>
        private static String TokenPattern(String name)
        {
            return name.Replace(Resources2.StringTable.Get(9620), Resources2.StringTable.Get(22508))
                .Replace(Resources2.StringTable.Get(9626), Resources2.StringTable.Get(22508));
        }
    }
}
