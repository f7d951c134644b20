/*
 * Pulls values out of a message text, using extraction settings read from ImageConvertSettingTable
 * through SqliteDatabaseOperation.Select. SplitRegex splits the message once per setting row with
 * that row's SuccessIndex pattern, picks one piece and cuts a value out of it by start and end
 * rules. It calls Reverse when a row asks to search from the back of the piece. RegexCheck takes a
 * template and either compares it as plain text with the message or turns it into a regex, with
 * each setting Name swapped for its SuccessIndex, and then reads named groups from the match. Both
 * return a GrammerPojo whose Status tells whether a result was produced, and each call reads the
 * settings afresh.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Data;

namespace JaldaRo
{
    /// <summary>
    /// Holds no fields, so each call works only on its arguments and on the setting rows it reads
    /// at that moment, and the methods need no setup before use.
    /// </summary>
    public class GrammerSetting
    {
        /// <summary>
        /// Returns the characters of Input in reverse order: "abc" gives "cba" and an empty string
        /// gives an empty string. SplitRegex uses it both to turn a piece around before searching
        /// and to turn the extracted value back. A null Input fails at ToCharArray with a
        /// NullReferenceException, which is not caught here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string Reverse(string Input)
        {
            char[] ch = Input.ToCharArray();
            string r = string.Empty;
            // The loop walks from the last index down to 0, and i > -1 keeps index 0, so for "abc"
            // it appends 'c', then 'b', then 'a'.
            for (int i = ch.Length - 1; i > -1; i--)
            {
                r = r + ch[i];
            }
            return r;
        }

        /// <summary>
        /// Reads every setting row whose Flag is not MAT, TOT or empty, ordered by AppendLast. It
        /// returns one DynamicGrammerPojo per row, in that order, with the row's settings copied in
        /// and value holding the text cut from grammerMsg, or empty when any rule for that row
        /// fails. Status is true only when the query returned at least one row. A null or empty
        /// table leaves Status false and dynamicGrammerPojos unset, and an exception outside the
        /// per-row handling also gives Status false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GrammerPojo SplitRegex(string grammerMsg)
        {
            // r starts with Status false, so every exit below reports failure unless Status has
            // been set to true.
            GrammerPojo r = new GrammerPojo();
            r.Status = false;
            try
            {
                DataTable dt = new DataTable();
                // SpaceIndex is selected here because it chooses the piece. The queries in
                // RegexCheck list the same columns without it. The sort on AppendLast fixes the
                // order of the returned array.
                dt = SqliteDatabaseOperation.Select("SELECT Name,SuccessIndex,AppendLast,AppendFirst,Flag,SubStringStart,SubStringEnd,JoinOther,IsReverse,IsMob,IsEmail,SearchInBehind,SearchValueStart,SearchAddress,OnlyFor,SpaceIndex FROM ImageConvertSettingTable WHERE Flag<>'MAT' AND Flag<>'TOT' AND Flag<>'' ORDER BY AppendLast ASC");
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        // The array has one slot per row. Each slot is created and filled before
                        // any rule can skip the row, so a skipped row still appears in the result,
                        // with an empty value.
                        DynamicGrammerPojo[] dynamicGrammerPojo = new DynamicGrammerPojo[dt.Rows.Count];
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            dynamicGrammerPojo[i] = new DynamicGrammerPojo();

                            // Failures anywhere in one row, including ones thrown by Regex or
                            // Substring, are caught at the end of this try. They only blank that
                            // row's value, and the loop goes on with the next row.
                            try
                            {
                                // SuccessIndex is used further down as a regex that splits the
                                // message, not as a number. Name is copied to the result
                                // unchanged, unlike RegexCheck, which lowercases it.
                                string successIndex = dt.Rows[i]["SuccessIndex"].ToString();
                                string name = dt.Rows[i]["Name"].ToString();

                                string appendLast = "";
                                string subStringStart = "";
                                string subStringEnd = "";
                                string appendFirst = "";
                                string joinOther = "";

                                // Each optional column is read in its own try, so one missing
                                // column leaves just that field empty instead of losing the row. A
                                // NULL cell already gives an empty string through DBNull's
                                // ToString.
                                try
                                {
                                    appendLast = dt.Rows[i]["AppendLast"].ToString();
                                }
                                catch
                                {
                                    appendLast = "";
                                }

                                try
                                {
                                    joinOther = dt.Rows[i]["JoinOther"].ToString();
                                }
                                catch
                                {
                                    joinOther = "";
                                }

                                try
                                {
                                    subStringStart = dt.Rows[i]["SubStringStart"].ToString();
                                }
                                catch
                                {
                                    subStringStart = "";
                                }

                                try
                                {
                                    subStringEnd = dt.Rows[i]["SubStringEnd"].ToString();
                                }
                                catch
                                {
                                    subStringEnd = "";
                                }

                                try
                                {
                                    appendFirst = dt.Rows[i]["AppendFirst"].ToString();
                                }
                                catch
                                {
                                    appendFirst = "";
                                }

                                // These copies keep the row's raw column text, untrimmed and in
                                // its original case, so the caller sees the same settings that
                                // drove the extraction.
                                dynamicGrammerPojo[i].name = name;
                                dynamicGrammerPojo[i].subStringStart = subStringStart;
                                dynamicGrammerPojo[i].subStringEnd = subStringEnd;
                                dynamicGrammerPojo[i].appendFirst = appendFirst;
                                dynamicGrammerPojo[i].appendLast = appendLast;
                                dynamicGrammerPojo[i].joinOther = joinOther;
                                // value starts empty, so every continue below leaves the row with
                                // an empty result rather than an unset one.
                                dynamicGrammerPojo[i].value = "";

                                // Convert.ToBoolean accepts only True or False, in any case.
                                // Anything else, including an empty cell, throws and falls back to
                                // false.
                                try
                                {
                                    dynamicGrammerPojo[i].isMob = Convert.ToBoolean(dt.Rows[i]["IsMob"].ToString());
                                }
                                catch
                                {
                                    dynamicGrammerPojo[i].isMob = false;
                                }

                                try
                                {
                                    dynamicGrammerPojo[i].isEmail = Convert.ToBoolean(dt.Rows[i]["IsEmail"].ToString());
                                }
                                catch
                                {
                                    dynamicGrammerPojo[i].isEmail = false;
                                }

                                // SpaceIndex picks which piece of the split message holds the
                                // value. -1 marks a missing or non-numeric setting, and such a row
                                // is skipped below.
                                int index = -1;

                                try
                                {
                                    // Convert.ToInt32 throws for empty or non-numeric text, and
                                    // the catch maps that to -1.
                                    index = Convert.ToInt32(dt.Rows[i]["SpaceIndex"].ToString());
                                }
                                catch
                                {
                                    index = -1;
                                }

                                // The split ignores case and uses SuccessIndex as the pattern. For
                                // example, the message "Bal Rs 500 on 01" with SuccessIndex "Rs"
                                // and SpaceIndex 1 gives the pieces "Bal " and " 500 on 01", and
                                // the second piece is the one searched. A pattern that does not
                                // occur yields one piece, the whole message.
                                string[] strs = Regex.Split(grammerMsg, successIndex, RegexOptions.IgnoreCase);//Split by successIndex

                                if (strs == null)
                                {
                                    continue;
                                }

                                if (strs.Length < 0)
                                {
                                    continue;
                                }

                                if (index < 0)
                                {
                                    continue;
                                }

                                // A SpaceIndex greater than the number of pieces skips the row
                                // before any piece is read.
                                if (strs.Length < index)
                                {
                                    continue;
                                }

                                // From here on, positions are counted within this piece, not
                                // within the whole message.
                                string successmsg = strs[index].ToString();

                                //Output is reverse depend upon database setting
                                bool isSuccessReverse = false;
                                // Both positions start at -1, meaning not found. The check before
                                // Substring relies on this to blank rows whose mode words are not
                                // recognised.
                                int successStart = -1;
                                int successEnd = -1;

                                try
                                {
                                    isSuccessReverse = Convert.ToBoolean(dt.Rows[i]["IsReverse"].ToString());
                                }
                                catch
                                {

                                }

                                // With IsReverse true, the piece is reversed before searching, so
                                // start and end rules count from its far end. For example, " 500
                                // on 01" becomes "10 no 005 ". The extracted text is reversed
                                // again near the end of the row, so it reads in the original
                                // order.
                                if (isSuccessReverse)
                                {
                                    successmsg = Reverse(successmsg);
                                }
                                //End Output is reverse depend upon database setting

                                //Start successStart Value

                                string searchIntValFlg = "";
                                // SearchValueStart chooses how the start position is found:
                                // number, mob, text or mail, compared after lowercasing and
                                // trimming. Any other value leaves successStart at -1, and the row
                                // then ends with an empty value at the check before Substring.
                                searchIntValFlg = dt.Rows[i]["SearchValueStart"].ToString().ToLower().Trim();
                                if (searchIntValFlg.ToString().ToLower().Trim() == "number".ToString().ToLower().Trim())
                                {
                                    try
                                    {
                                        // In number mode, SubStringStart holds the zero-based
                                        // start position itself. For example, 3 on "INV12345
                                        // dated" points at the '1'. Text that is not a number
                                        // skips the row.
                                        successStart = Convert.ToInt32(dt.Rows[i]["SubStringStart"].ToString());
                                    }
                                    catch
                                    {
                                        continue;
                                    }

                                    if (successStart < 0)
                                    {
                                        continue;
                                    }
                                    // A start past the last character leaves nothing to cut, so
                                    // the row is skipped.
                                    if (successStart > successmsg.Length - 1)
                                    {
                                        continue;
                                    }
                                }
                                else if (searchIntValFlg.ToString().ToLower().Trim() == "mob".ToString().ToLower().Trim())
                                {
                                    // The pattern is anchored with ^ and has no Multiline option.
                                    // It only matches when the piece itself begins with a digit 6
                                    // to 9 followed by nine more digits, so a successful match
                                    // always starts at 0. A leading space in the piece makes it
                                    // fail and skips the row.
                                    Regex rx = new Regex(@"^([6-9]\d{9})");
                                    Match match = rx.Match(successmsg);
                                    if (match.Success)
                                    {
                                        successStart = match.Index;
                                    }
                                    else
                                    {
                                        continue;
                                    }

                                    if (successStart < 0)
                                    {
                                        continue;
                                    }
                                    if (successStart > successmsg.Length - 1)
                                    {
                                        continue;
                                    }
                                }
                                else if (searchIntValFlg.ToString().ToLower().Trim() == "text".ToString().ToLower().Trim())
                                {
                                    string searchValueText = "";
                                    try
                                    {
                                        // In text mode, SubStringStart is a regex, not a number.
                                        // It is lowercased and trimmed before use, and the match
                                        // runs without IgnoreCase, so a literal marker must appear
                                        // in lowercase in the piece. The start is where the marker
                                        // begins, so the marker itself becomes part of the value.
                                        searchValueText = dt.Rows[i]["SubStringStart"].ToString().ToLower().Trim();
                                    }
                                    catch
                                    {
                                        searchValueText = "";
                                    }

                                    string searchValueTextC1 = searchValueText;
                                    if (searchValueTextC1 == null)
                                    {
                                        searchValueTextC1 = "";
                                    }
                                    if (searchValueTextC1 == null)
                                    {
                                        searchValueTextC1 = "";
                                    }
                                    // An empty setting gives an empty pattern, which matches at
                                    // index 0, so the value then starts at the beginning of the
                                    // piece.
                                    Regex rx = new Regex(searchValueTextC1);
                                    Match match = rx.Match(successmsg);
                                    if (match.Success)
                                    {
                                        successStart = match.Index;
                                    }
                                    else
                                    {
                                        continue;
                                    }
                                    if (successStart < 0)
                                    {
                                        continue;
                                    }
                                    if (successStart > successmsg.Length - 1)
                                    {
                                        continue;
                                    }


                                }
                                else if (searchIntValFlg.ToString().ToLower().Trim() == "mail".ToString().ToLower().Trim())
                                {
                                    Regex rx = new Regex(@"[^@ \t\r\n]+@[^@ \t\r\n]+\.[^@ \t\r\n]+");
                                    Match match = rx.Match(successmsg);
                                    if (match.Success)
                                    {
                                        successStart = match.Index;
                                    }
                                    else
                                    {
                                        continue;
                                    }
                                    if (successStart < 0)
                                    {
                                        continue;
                                    }
                                    if (successStart > successmsg.Length - 1)
                                    {
                                        continue;
                                    }
                                }
                                //End successStart Value

                                string searchIntValEndFlg = "";
                                // SearchInBehind chooses how the end position is found, with the
                                // same four mode words. The end is exclusive, so the value runs
                                // from the start up to, but not including, the end. Any other mode
                                // leaves successEnd at -1 and the row's value empty.
                                searchIntValEndFlg = dt.Rows[i]["SearchInBehind"].ToString().ToLower().Trim();
                                if (searchIntValEndFlg.ToString().ToLower().Trim() == "number".ToString().ToLower().Trim())
                                {
                                    try
                                    {
                                        // In number mode, SubStringEnd is the exclusive end
                                        // position in the piece. With start 3 and end 8 on
                                        // "INV12345 dated", Substring(3, 5) gives "12345". An end
                                        // equal to the start gives an empty value. An end below
                                        // the start makes Substring throw, and the row's catch
                                        // turns that into an empty value.
                                        successEnd = Convert.ToInt32(dt.Rows[i]["SubStringEnd"].ToString());
                                    }
                                    catch
                                    {
                                        continue;
                                    }

                                    // The end must be a valid index in the piece, so it never
                                    // reaches the piece's length. In this mode the value therefore
                                    // never includes the piece's last character.
                                    if (successEnd <= successmsg.Length - 1 && successEnd >= 0)
                                    {

                                    }
                                    else
                                    {
                                        continue;
                                    }

                                }
                                else if (searchIntValEndFlg.ToString().ToLower().Trim() == "mob".ToString().ToLower().Trim())
                                {
                                    successEnd = -1;
                                    // The search for the end begins one past the start, so the
                                    // character at the start is never taken as the end, even when
                                    // it is not a digit. With start 0 on "9876543210 abc", index
                                    // 10 is the first non-digit and the value is "9876543210".
                                    for (int t = successStart + 1; t < successmsg.Length; t++)
                                    {
                                        try
                                        {
                                            if (!Char.IsDigit(successmsg[t]))
                                            {
                                                // The end is the first non-digit after the start, so
                                                // the value is the number. A piece whose number runs
                                                // to its end skips the row.
                                                successEnd = t;
                                                break;
                                            }
                                        }
                                        catch
                                        {

                                        }
                                    }

                                    if (successEnd <= successmsg.Length - 1 && successEnd >= 0)
                                    {

                                    }
                                    else
                                    {
                                        continue;
                                    }

                                }
                                else if (searchIntValEndFlg.ToString().ToLower().Trim() == "text".ToString().ToLower().Trim())
                                {
                                    string searchValueTextC2 = "";
                                    try
                                    {
                                        // In "text" end mode the end marker is taken from
                                        // SubStringEnd.
                                        searchValueTextC2 = dt.Rows[i]["SubStringEnd"].ToString().ToLower().Trim();
                                    }
                                    catch
                                    {
                                        searchValueTextC2 = "";
                                    }
                                    successEnd = -1;
                                    // Each character after the start is trimmed, lowercased and
                                    // compared as a whole with the marker, so only a one-character
                                    // marker can ever match. A longer marker finds nothing and
                                    // skips the row. With marker "/" and the piece "12/05", a
                                    // start of 0 gives the value "12".
                                    for (int t = successStart + 1; t < successmsg.Length; t++)
                                    {
                                        try
                                        {
                                            if (successmsg[t].ToString().Trim().ToLower() == searchValueTextC2)
                                            {
                                                successEnd = t;
                                                break;
                                            }
                                        }
                                        catch
                                        {

                                        }
                                    }

                                    if (successEnd <= successmsg.Length - 1 && successEnd >= 0)
                                    {

                                    }
                                    else
                                    {
                                        continue;
                                    }
                                }
                                else if (searchIntValEndFlg.ToString().ToLower().Trim() == "mail".ToString().ToLower().Trim())
                                {
                                    successEnd = -1;
                                    for (int t = successStart + 1; t < successmsg.Length; t++)
                                    {
                                        try
                                        {
                                            if (char.IsWhiteSpace(successmsg[t]))
                                            {
                                                successEnd = t;
                                                break;
                                            }
                                        }
                                        catch
                                        {

                                        }
                                    }

                                    if (successEnd <= successmsg.Length - 1 && successEnd >= 0)
                                    {

                                    }
                                    else
                                    {
                                        continue;
                                    }

                                }

                                // Both positions are set only when recognised modes were used for
                                // both the start and the end. Substring takes a length, which is
                                // why the end minus the start is passed.
                                if (successStart != -1 && successEnd != -1)
                                {
                                    string s3 = successmsg.Substring(successStart, successEnd - successStart);

                                    // Undoes the earlier reversal of the piece. With " 500 on 01"
                                    // reversed to "10 no 005 ", a start of 0 and a number end of 2
                                    // give "10", which is returned as "01", the last two
                                    // characters of the original piece.
                                    if (isSuccessReverse)
                                    {
                                        s3 = Reverse(s3);
                                    }

                                    dynamicGrammerPojo[i].value = s3;
                                }
                                else
                                {
                                    dynamicGrammerPojo[i].value = "";
                                }
                            }
                            catch
                            {
                                // Any exception in the row, such as an end before the start, ends
                                // here. It leaves the value empty and keeps whatever fields were
                                // already copied into the slot.
                                dynamicGrammerPojo[i].value = "";
                            }

                        }

                        // Status is set only after the loop, so it says that settings were found,
                        // not that any row produced a value. Callers still have to check each
                        // value.
                        r.Status = true;
                        r.dynamicGrammerPojos = dynamicGrammerPojo;
                    }
                }

                return r;
            }
            catch
            {
                // Reached when the query or the array setup throws. No partial array is returned,
                // because dynamicGrammerPojos is assigned only after the loop.
                r.Status = false;
                return r;
            }
        }

        /// <summary>
        /// Undoes RegexCheck's token swap, in reverse order, once the setting names are in, so the
        /// pattern is a regex again. The "(?..." entries after "(?" never apply, so only "(?" comes
        /// back.
        /// </summary>
        private static string DecodePattern(string pattern)
        {
            // Every entry maps a code back to the token it replaced in RegexCheck: for example,
            // "\µ" becomes "\d" and "{¹" becomes "(3)". The decoding runs after the setting names
            // have been substituted, so any code-like sequence that came in with a SuccessIndex is
            // also turned into the matching token.
            return pattern
                .Replace(@"{×", @"(3,)")
                .Replace(@"{ã", @"(,3)")
                .Replace(@"{²", @"(2,3)")
                .Replace(@"{¹", @"(3)")
                .Replace(@"\Æ", @"\p{L}")
                .Replace(@"\§", @"\p{Sc}")
                .Replace(@"\³", @"\p{P}")
                .Replace(@"{?", @"(?")
                .Replace(@"\þ", @"\B")
                .Replace(@"\¡", @"\G")
                .Replace(@"\ä", @"\Z")
                .Replace(@"\Ï", @"\A")
                .Replace(@"\®", @"\c")
                .Replace(@"\ê", @"\u")
                .Replace(@"\ã", @"\x")
                .Replace(@"\Ý", @"\t")
                .Replace(@"\ô", @"\n")
                .Replace(@"\÷", @"\b")
                .Replace(@"\ò", @"\S")
                .Replace(@"\Ú", @"\s")
                .Replace(@"\Ô", @"\W")
                .Replace(@"\¥", @"\w")
                .Replace(@"\Ñ", @"\D")
                .Replace(@"\µ", @"\d")
                .Replace(@"\Ð", @"\$")
                .Replace(@"\¤", @"\)")
                .Replace(@"\¢", @"\^")
                .Replace(@"\<", @"\[")
                .Replace(@"\¼", @"\?")
                .Replace(@"\¬", @"\\")
                .Replace(@"\ß", @"\*")
                .Replace(@"\#", @"\(");
        }

        /// <summary>
        /// Tests grammerMsg against the template successGrammer. On success it fills a
        /// StaticGrammerPojo from named groups and builds a DynamicGrammerPojo for each setting
        /// row. Each '|' in the template separates alternatives, which are tried from left to
        /// right, and the first one that matches decides the result. An alternative with no setting
        /// Name and none of the listed regex tokens is plain text and must equal grammerMsg. Any
        /// other alternative becomes a regex once the names are swapped for their SuccessIndex
        /// patterns. Null or blank inputs give Status false, and so does any exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GrammerPojo RegexCheck(string grammerMsg,string successGrammer)
        {
            GrammerPojo r = new GrammerPojo();
            // Status starts false and is set true only at a plain equality or a successful regex
            // match. The failure paths below rely on this.
            r.Status = false;

            try
            {
                // All four checks return before any database access, so a blank template or
                // message never queries the settings table.
                if (successGrammer == null)
                {
                    return r;
                }

                if (successGrammer.ToString().Trim()== "")
                {
                    return r;
                }

                if (grammerMsg == null)
                {
                    return r;
                }

                if (grammerMsg.ToString().Trim() == "")
                {
                    return r;
                }

                // These hold the current alternative, its pattern text and its match, and they are
                // reused for each alternative in the loop.
                string joinSplit = null;
                string successGrammerWithFilterPattern = null;
                successGrammerWithFilterPattern = "";

                Regex rx = null;
                Match match = null;

                string[] multipleStr = null;

                if (!string.IsNullOrEmpty(successGrammer))
                {
                    // Every '|' is a separator here, so an alternative cannot use '|' as regex
                    // alternation. For example, "Paid [amt]|Received [amt]" is tried as two
                    // separate templates.
                    if (successGrammer.Contains('|'))
                    {
                        multipleStr = successGrammer.Split('|');
                        for (int k = 0; k <= multipleStr.Length - 1; k++)
                        {
                            // Blank alternatives, as in "a||b", are skipped. The others are used
                            // untrimmed for the regex and trimmed only for the plain-text
                            // comparison.
                            if (multipleStr[k].ToString().Trim() == "")
                            {
                                continue;
                            }

                            joinSplit = multipleStr[k].ToString();

                            // except turns true when the alternative contains any setting Name,
                            // compared as lowercased text. Such an alternative is always handled
                            // as a pattern, even if it has no regex tokens.
                            bool except = false;

                            try
                            {
                                DataTable dtException = new DataTable();
                                // The settings are queried afresh for each alternative, and again
                                // for the substitution and for reading groups, so one alternative
                                // can run up to three queries.
                                dtException = SqliteDatabaseOperation.Select("SELECT Name,SuccessIndex,AppendLast,AppendFirst,Flag,SubStringStart,SubStringEnd,JoinOther,IsReverse,IsMob,IsEmail,SearchInBehind,SearchValueStart,SearchAddress,OnlyFor FROM ImageConvertSettingTable WHERE Flag<>'MAT' AND Flag<>'TOT' AND Flag<>'' ORDER BY AppendLast ASC");
                                if (dtException != null)
                                {
                                    if (dtException.Rows.Count > 0)
                                    {
                                        for (int r1 = 0; r1 < dtException.Rows.Count; r1++)
                                        {
                                            try
                                            {
                                                // Contains is a plain substring test, so the Name
                                                // "[amt]" is found in "Paid [AMT] now" once both
                                                // sides are lowercased. The loop stops at the first
                                                // Name found, and a row whose Name cannot be read is
                                                // passed over by the empty catch.
                                                if (joinSplit.ToLower().Contains(dtException.Rows[r1]["Name"].ToString().ToLower().Trim()))
                                                {
                                                    except = true;
                                                    break;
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


                            // An alternative is plain text only if every test here passes. The
                            // tokens are checked as substrings, so "Total (3)" counts as a
                            // pattern, and so does any text containing "\d".
                            if (!joinSplit.Contains(@"\(")
                                && !except
                                && !joinSplit.Contains(@"\*")
                                && !joinSplit.Contains(@"\\")
                                && !joinSplit.Contains(@"\?")
                                && !joinSplit.Contains(@"\[")
                                && !joinSplit.Contains(@"\^")
                                && !joinSplit.Contains(@"\)")
                                && !joinSplit.Contains(@"\$")
                                && !joinSplit.Contains(@"\d")
                                && !joinSplit.Contains(@"\D")
                                && !joinSplit.Contains(@"\w")
                                && !joinSplit.Contains(@"\W")
                                && !joinSplit.Contains(@"\s")
                                && !joinSplit.Contains(@"\S")
                                && !joinSplit.Contains(@"\b")
                                && !joinSplit.Contains(@"\n")
                                && !joinSplit.Contains(@"\t")
                                && !joinSplit.Contains(@"\x")
                                && !joinSplit.Contains(@"\u")
                                && !joinSplit.Contains(@"\c")
                                && !joinSplit.Contains(@"\A")
                                && !joinSplit.Contains(@"\Z")
                                && !joinSplit.Contains(@"\G")
                                && !joinSplit.Contains(@"\B")
                                && !joinSplit.Contains(@"(?") 
                                && !joinSplit.Contains(@"(?:") 
                                && !joinSplit.Contains(@"(?!") 
                                && !joinSplit.Contains(@"(?=") 
                                && !joinSplit.Contains(@"(?<=") 
                                && !joinSplit.Contains(@"(?<!") 
                                && !joinSplit.Contains(@"(?<name>") 
                                && !joinSplit.Contains(@"(?>") 
                                && !joinSplit.Contains(@"(?(") 
                                && !joinSplit.Contains(@"(?imnsx-imnsx:)") 
                                && !joinSplit.Contains(@"\p{P}") 
                                && !joinSplit.Contains(@"\p{Sc}")
                                && !joinSplit.Contains(@"\p{L}")
                                && !joinSplit.Contains(@"(?<1>subexpression)")
                                && !joinSplit.Contains(@"(?P<1>subexpression)")
                                && !joinSplit.Contains(@"(?P=1)")
                                && !joinSplit.Contains(@"(?{ code })")
                                && !joinSplit.Contains(@"(3)")
                                && !joinSplit.Contains(@"(2,3)")
                                && !joinSplit.Contains(@"(,3)")
                                && !joinSplit.Contains(@"(3,)")
                                )
                            {
                                // Plain text must match the whole message exactly. The alternative
                                // is trimmed but grammerMsg is not, and the comparison is
                                // case-sensitive. On a match, the method returns at once without
                                // trying later alternatives.
                                if (joinSplit.Trim() == grammerMsg.ToString())
                                {
                                    r.Status = true;
                                    // No value is read from the message on this path: every listed
                                    // field is set to an empty string, and dynamicGrammerPojos
                                    // stays unset.
                                    StaticGrammerPojo staticGrammerPojo = new StaticGrammerPojo();
                                    staticGrammerPojo.address = "";
                                    staticGrammerPojo.baddress = "";
                                    staticGrammerPojo.caddress = "";
                                    staticGrammerPojo.Cess = "";
                                    staticGrammerPojo.CentralGst = "";
                                    staticGrammerPojo.Date = "";
                                    staticGrammerPojo.date1 = "";
                                    staticGrammerPojo.dcess = "";
                                    staticGrammerPojo.DiscountCentralGst = "";
                                    staticGrammerPojo.ddate = "";
                                    staticGrammerPojo.ddate1 = "";
                                    staticGrammerPojo.ddiscount = "";
                                    staticGrammerPojo.DiscountHsnCode = "";
                                    staticGrammerPojo.digst = "";
                                    staticGrammerPojo.dinvoice = "";
                                    staticGrammerPojo.discount = "";
                                    staticGrammerPojo.DiscountStateGst = "";
                                    staticGrammerPojo.dtotal = "";
                                    staticGrammerPojo.dtotaltax = "";
                                    staticGrammerPojo.dvalue = "";
                                    staticGrammerPojo.dvalue1 = "";
                                    staticGrammerPojo.dvalue2 = "";
                                    staticGrammerPojo.dvalue3 = "";
                                    staticGrammerPojo.dvalue4 = "";
                                    staticGrammerPojo.email = "";
                                    staticGrammerPojo.email1 = "";
                                    staticGrammerPojo.email2 = "";
                                    staticGrammerPojo.email3 = "";
                                    staticGrammerPojo.HsnCode = "";
                                    staticGrammerPojo.IntegratedGst = "";
                                    staticGrammerPojo.invoice = "";
                                    staticGrammerPojo.Mobile = "";
                                    staticGrammerPojo.AlternateMobile1 = "";
                                    staticGrammerPojo.AlternateMobile2 = "";
                                    staticGrammerPojo.AlternateMobile3 = "";
                                    staticGrammerPojo.AlternateMobile4 = "";
                                    staticGrammerPojo.AlternateMobile5 = "";
                                    staticGrammerPojo.StateGst = "";
                                    staticGrammerPojo.total = "";
                                    staticGrammerPojo.totaltax = "";
                                    staticGrammerPojo.value = "";
                                    staticGrammerPojo.value1 = "";
                                    staticGrammerPojo.value2 = "";
                                    staticGrammerPojo.value3 = "";
                                    staticGrammerPojo.value4 = "";
                                    r.staticGrammerPojo = staticGrammerPojo;
                                    return r;
                                }



                            }
                            else
                            {
                                // Each listed token is swapped for another sequence before the
                                // setting names are applied. The replacements run strictly in this
                                // order: after "(?" has been rewritten, the later entries that
                                // begin with "(?" no longer find their text. DecodePattern swaps
                                // them back once the names are in.
                                successGrammerWithFilterPattern = joinSplit
                                .Replace(@"\(",@"\#")
                                .Replace(@"\*",@"\ß")
                                .Replace(@"\\",@"\¬")
                                .Replace(@"\?",@"\¼")
                                .Replace(@"\[",@"\<")
                                .Replace(@"\^",@"\¢")
                                .Replace(@"\)",@"\¤")
                                .Replace(@"\$",@"\Ð")
                                .Replace(@"\d",@"\µ")
                                .Replace(@"\D",@"\Ñ")
                                .Replace(@"\w",@"\¥")
                                .Replace(@"\W",@"\Ô")
                                .Replace(@"\s",@"\Ú")
                                .Replace(@"\S",@"\ò")
                                .Replace(@"\b",@"\÷")
                                .Replace(@"\n",@"\ô")
                                .Replace(@"\t",@"\Ý")
                                .Replace(@"\x",@"\ã")
                                .Replace(@"\u",@"\ê")
                                .Replace(@"\c",@"\®")
                                .Replace(@"\A",@"\Ï")
                                .Replace(@"\Z",@"\ä")
                                .Replace(@"\G",@"\¡")
                                .Replace(@"\B",@"\þ")
                                .Replace(@"(?",@"{?")
                                .Replace(@"(?:",@"{¿")
                                .Replace(@"(?!",@"{¦")
                                .Replace(@"(?=",@"{¶")
                                .Replace(@"(?<=",@"{«")
                                .Replace(@"(?<!",@"{é")
                                .Replace(@"(?<name>",@"{!")
                                .Replace(@"(?>",@"{0")
                                .Replace(@"(?(",@"{'")
                                .Replace(@"(?imnsx-imnsx:)",@"{%")
                                .Replace(@"\p{P}",@"\³")
                                .Replace(@"\p{Sc}",@"\§")
                                .Replace(@"\p{L}",@"\Æ")
                                .Replace(@"(?<1>subexpression)",@"{5")
                                .Replace(@"(?P<1>subexpression)",@"{9")
                                .Replace(@"(?P=1)",@"{=")
                                .Replace(@"(?{ code })",@"{2")
                                .Replace(@"(3)",@"{¹")
                                .Replace(@"(2,3)",@"{²")
                                .Replace(@"(,3)",@"{ã")
                                .Replace(@"(3,)",@"{×");

                                // Substitution runs on the encoded text so that a Name cannot hit
                                // the letters of a regex token: with a Name "d", the d in "\d"
                                // would be replaced, but after encoding it reads "\µ" and is left
                                // alone. Rows are applied in query order, and a later Name is also
                                // searched inside SuccessIndex text inserted by earlier rows. For
                                // example, with Name "[amt]" and SuccessIndex "(?<amt>\d+)", "Paid
                                // [amt]" becomes "Paid (?<amt>\d+)".
                                try
                                {
                                    DataTable dtMatPattern = new DataTable();
                                    dtMatPattern = SqliteDatabaseOperation.Select("SELECT Name,SuccessIndex,AppendLast,AppendFirst,Flag,SubStringStart,SubStringEnd,JoinOther,IsReverse,IsMob,IsEmail,SearchInBehind,SearchValueStart,SearchAddress,OnlyFor FROM ImageConvertSettingTable WHERE Flag<>'MAT' AND Flag<>'TOT' AND Flag<>'' ORDER BY AppendLast ASC");
                                    if (dtMatPattern != null)
                                    {
                                        if (dtMatPattern.Rows.Count > 0)
                                        {
                                            for (int i = 0; i < dtMatPattern.Rows.Count; i++)
                                            {
                                                try
                                                {
                                                    // Each setting Name is found as text, ignoring
                                                    // case, and replaced by that row's SuccessIndex
                                                    // pattern. A failure on one row is swallowed, and
                                                    // that row's replacement is skipped.
                                                    successGrammerWithFilterPattern = Regex.Replace(successGrammerWithFilterPattern, Regex.Escape(dtMatPattern.Rows[i]["Name"].ToString().ToLower().Trim()), dtMatPattern.Rows[i]["SuccessIndex"].ToString(), RegexOptions.IgnoreCase);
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

                                grammerMsg = grammerMsg.ToString();
                                // The regex is compiled ignoring case. A pattern that still does
                                // not compile throws, and the outer catch returns Status false
                                // without trying the remaining alternatives.
                                rx = new Regex(DecodePattern(successGrammerWithFilterPattern), RegexOptions.IgnoreCase);
                                match = rx.Match(grammerMsg);

                                if (match.Success)
                                {
                                    // Status is set before the result objects are built. A failure
                                    // in the settings query further down leaves it true, but an
                                    // exception while reading groups reaches the outer catch and
                                    // resets it.
                                    r.Status = true;

                                    StaticGrammerPojo staticGrammerPojo = new StaticGrammerPojo();
                                    // The GroupCollection indexer gives an empty Value for a group
                                    // name the pattern does not define, so every field is filled:
                                    // a group that is absent or did not take part yields empty
                                    // text.
                                    staticGrammerPojo.address = match.Groups["address"].Value.Trim();
                                    staticGrammerPojo.baddress = match.Groups["baddress"].Value.Trim();
                                    staticGrammerPojo.caddress = match.Groups["caddress"].Value.Trim();
                                    staticGrammerPojo.DiscountMobile = match.Groups["dmob"].Value.Trim();
                                    staticGrammerPojo.dmob1 = match.Groups["dmob1"].Value.Trim();
                                    staticGrammerPojo.dmob2 = match.Groups["dmob2"].Value.Trim();
                                    staticGrammerPojo.dmob3 = match.Groups["dmob3"].Value.Trim();
                                    staticGrammerPojo.dmob4 = match.Groups["dmob4"].Value.Trim();
                                    staticGrammerPojo.dmob5 = match.Groups["dmob5"].Value.Trim();
                                    staticGrammerPojo.Cess = match.Groups["cess"].Value.Trim();
                                    staticGrammerPojo.CentralGst = match.Groups["cgst"].Value.Trim();
                                    staticGrammerPojo.Date = match.Groups["date"].Value.Trim();
                                    staticGrammerPojo.date1 = match.Groups["date1"].Value.Trim();
                                    staticGrammerPojo.dcess = match.Groups["dcess"].Value.Trim();
                                    staticGrammerPojo.DiscountCentralGst = match.Groups["dcgst"].Value.Trim();
                                    staticGrammerPojo.ddate = match.Groups["ddate"].Value.Trim();
                                    staticGrammerPojo.ddate1 = match.Groups["ddate1"].Value.Trim();
                                    staticGrammerPojo.ddiscount = match.Groups["ddiscount"].Value.Trim();
                                    staticGrammerPojo.DiscountHsnCode = match.Groups["dhsn"].Value.Trim();
                                    staticGrammerPojo.digst = match.Groups["digst"].Value.Trim();
                                    staticGrammerPojo.dinvoice = match.Groups["dinvoice"].Value.Trim();
                                    staticGrammerPojo.discount = match.Groups["discount"].Value.Trim();
                                    staticGrammerPojo.DiscountStateGst = match.Groups["dsgst"].Value.Trim();
                                    staticGrammerPojo.dtotal = match.Groups["dtotal"].Value.Trim();
                                    staticGrammerPojo.dtotaltax = match.Groups["dtotaltax"].Value.Trim();
                                    staticGrammerPojo.dvalue = match.Groups["dvalue"].Value.Trim();
                                    staticGrammerPojo.dvalue1 = match.Groups["dvalue1"].Value.Trim();
                                    staticGrammerPojo.dvalue2 = match.Groups["dvalue2"].Value.Trim();
                                    staticGrammerPojo.dvalue3 = match.Groups["dvalue3"].Value.Trim();
                                    staticGrammerPojo.dvalue4 = match.Groups["dvalue4"].Value.Trim();
                                    staticGrammerPojo.email = match.Groups["email"].Value.Trim();
                                    staticGrammerPojo.email1 = match.Groups["email1"].Value.Trim();
                                    staticGrammerPojo.email2 = match.Groups["email2"].Value.Trim();
                                    staticGrammerPojo.email3 = match.Groups["email3"].Value.Trim();
                                    staticGrammerPojo.HsnCode = match.Groups["hsn"].Value.Trim();
                                    staticGrammerPojo.IntegratedGst = match.Groups["igst"].Value.Trim();
                                    staticGrammerPojo.invoice = match.Groups["invoice"].Value.Trim();
                                    staticGrammerPojo.Mobile = match.Groups["mob"].Value.Trim();
                                    staticGrammerPojo.AlternateMobile1 = match.Groups["mob1"].Value.Trim();
                                    staticGrammerPojo.AlternateMobile2 = match.Groups["mob2"].Value.Trim();
                                    staticGrammerPojo.AlternateMobile3 = match.Groups["mob3"].Value.Trim();
                                    staticGrammerPojo.AlternateMobile4 = match.Groups["mob4"].Value.Trim();
                                    staticGrammerPojo.AlternateMobile5 = match.Groups["mob5"].Value.Trim();
                                    staticGrammerPojo.StateGst = match.Groups["sgst"].Value.Trim();
                                    staticGrammerPojo.total = match.Groups["total"].Value.Trim();
                                    staticGrammerPojo.totaltax = match.Groups["totaltax"].Value.Trim();
                                    staticGrammerPojo.value = match.Groups["value"].Value.Trim();
                                    staticGrammerPojo.value1 = match.Groups["value1"].Value.Trim();
                                    staticGrammerPojo.value2 = match.Groups["value2"].Value.Trim();
                                    staticGrammerPojo.value3 = match.Groups["value3"].Value.Trim();
                                    staticGrammerPojo.value4 = match.Groups["value4"].Value.Trim();
                                    // The static result is attached before the settings query, so
                                    // it survives a failure in that query.
                                    r.staticGrammerPojo = staticGrammerPojo;
                                    try
                                    {
                                        // A third query, with the same filter and order, supplies
                                        // the rows for the dynamic array.
                                        DataTable dtGram = new DataTable();
                                        dtGram = SqliteDatabaseOperation.Select("SELECT Name,SuccessIndex,AppendLast,AppendFirst,Flag,SubStringStart,SubStringEnd,JoinOther,IsReverse,IsMob,IsEmail,SearchInBehind,SearchValueStart,SearchAddress,OnlyFor FROM ImageConvertSettingTable WHERE Flag<>'MAT' AND Flag<>'TOT' AND Flag<>'' ORDER BY AppendLast ASC");
                                        if (dtGram != null)
                                        {
                                            if (dtGram.Rows.Count > 0)
                                            {
                                                // Holds one entry per setting row, in query order.
                                                // Its value is the group named by the row's Name
                                                // with '[' and ']' removed, so "[amt]" reads the
                                                // group "amt". The value is filled only if some
                                                // SuccessIndex in the final pattern defines a group
                                                // with that name.
                                                DynamicGrammerPojo[] dynamicGrammerPojo = new DynamicGrammerPojo[dtGram.Rows.Count];
                                                for (int i = 0; i < dtGram.Rows.Count; i++)
                                                {
                                                    // A row that throws outside the inner tries leaves
                                                    // its slot null or half filled, and the rest of the
                                                    // array is still built.
                                                    try
                                                    {
                                                        dynamicGrammerPojo[i] = new DynamicGrammerPojo();
                                                        // Name and the other text settings are lowercased
                                                        // and trimmed here, unlike SplitRegex, which copies
                                                        // them unchanged.
                                                        dynamicGrammerPojo[i].name = dtGram.Rows[i]["Name"].ToString().ToLower().Trim();
                                                        dynamicGrammerPojo[i].joinOther = dtGram.Rows[i]["JoinOther"].ToString().ToLower().Trim();
                                                        try
                                                        {
                                                            // Lowercasing does not change what Convert.ToBoolean
                                                            // accepts, because it compares True and False
                                                            // ignoring case. Bad text still falls back to false.
                                                            dynamicGrammerPojo[i].isMob = Convert.ToBoolean(dtGram.Rows[i]["IsMob"].ToString().ToLower().Trim());
                                                        }
                                                        catch
                                                        {
                                                            dynamicGrammerPojo[i].isMob = false;
                                                        }
                                                        try
                                                        {
                                                            dynamicGrammerPojo[i].isEmail = Convert.ToBoolean(dtGram.Rows[i]["IsEmail"].ToString().ToLower().Trim());
                                                        }
                                                        catch
                                                        {
                                                            dynamicGrammerPojo[i].isEmail = false;
                                                        }
                                                        dynamicGrammerPojo[i].subStringEnd = dtGram.Rows[i]["SubStringEnd"].ToString().ToLower().Trim();
                                                        dynamicGrammerPojo[i].subStringStart = dtGram.Rows[i]["SubStringStart"].ToString().ToLower().Trim();
                                                        dynamicGrammerPojo[i].appendFirst = dtGram.Rows[i]["AppendFirst"].ToString().ToLower().Trim();
                                                        dynamicGrammerPojo[i].appendLast = dtGram.Rows[i]["AppendLast"].ToString().ToLower().Trim();
                                                        try
                                                        {
                                                            // The group lookup uses the lowercased Name without
                                                            // brackets. The catch turns any failure in the
                                                            // lookup into an empty value.
                                                            dynamicGrammerPojo[i].value = match.Groups[dtGram.Rows[i]["Name"].ToString().ToLower().Trim().Replace("[", "").Replace("]", "")].Value.Trim();
                                                        }
                                                        catch
                                                        {
                                                            dynamicGrammerPojo[i].value = "";
                                                        }
                                                    }
                                                    catch
                                                    {

                                                    }
                                                }

                                                // dynamicGrammerPojos is set only when the query
                                                // returns rows. A failed query leaves it unset while
                                                // Status stays true.
                                                r.dynamicGrammerPojos = dynamicGrammerPojo;
                                            }
                                        }
                                    }
                                    catch
                                    {

                                    }
                                    // Stops at the first matching alternative, leaving r with its
                                    // results. The method then returns after the loop.
                                    break;
                                }
                                else
                                {
                                    // A failed pattern alternative keeps Status false, and the
                                    // loop tries the next one. If none matches, false is returned
                                    // after the loop.
                                    r.Status = false;
                                }
              
                            }
                            
                        }

                        // Reached after all alternatives have been tried, or after a match broke
                        // out of the loop. Status is true only when a pattern alternative matched,
                        // because plain matches return from inside the loop.
                        return r;
                    }

                    // Without '|', the whole template is one alternative and goes through the same
                    // steps as above, but it returns directly instead of breaking out of a loop.
                    joinSplit = successGrammer.ToString();
                    bool except1 = false;

                    try
                    {
                        DataTable dtException = new DataTable();
                        // This is the same Name test as for alternatives: any setting Name in the
                        // template forces the pattern path.
                        dtException = SqliteDatabaseOperation.Select("SELECT Name,SuccessIndex,AppendLast,AppendFirst,Flag,SubStringStart,SubStringEnd,JoinOther,IsReverse,IsMob,IsEmail,SearchInBehind,SearchValueStart,SearchAddress,OnlyFor FROM ImageConvertSettingTable WHERE Flag<>'MAT' AND Flag<>'TOT' AND Flag<>'' ORDER BY AppendLast ASC");
                        if (dtException != null)
                        {
                            if (dtException.Rows.Count > 0)
                            {
                                for (int r1 = 0; r1 < dtException.Rows.Count; r1++)
                                {
                                    try
                                    {
                                        if (joinSplit.ToLower().Contains(dtException.Rows[r1]["Name"].ToString().ToLower().Trim()))
                                        {
                                            except1 = true;
                                            break;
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

                    // This is the same token list as on the alternative path, and passing every
                    // test means the template is plain text.
                    if (!joinSplit.Contains(@"\(")
                               && !except1
                               && !joinSplit.Contains(@"\*")
                                && !joinSplit.Contains(@"\\")
                                && !joinSplit.Contains(@"\?")
                                && !joinSplit.Contains(@"\[")
                                && !joinSplit.Contains(@"\^")
                                && !joinSplit.Contains(@"\)")
                                && !joinSplit.Contains(@"\$")
                                && !joinSplit.Contains(@"\d")
                                && !joinSplit.Contains(@"\D")
                                && !joinSplit.Contains(@"\w")
                                && !joinSplit.Contains(@"\W")
                                && !joinSplit.Contains(@"\s")
                                && !joinSplit.Contains(@"\S")
                                && !joinSplit.Contains(@"\b")
                                && !joinSplit.Contains(@"\n")
                                && !joinSplit.Contains(@"\t")
                                && !joinSplit.Contains(@"\x")
                                && !joinSplit.Contains(@"\u")
                                && !joinSplit.Contains(@"\c")
                                && !joinSplit.Contains(@"\A")
                                && !joinSplit.Contains(@"\Z")
                                && !joinSplit.Contains(@"\G")
                                && !joinSplit.Contains(@"\B")
                                && !joinSplit.Contains(@"(?")
                                && !joinSplit.Contains(@"(?:")
                                && !joinSplit.Contains(@"(?!")
                                && !joinSplit.Contains(@"(?=")
                                && !joinSplit.Contains(@"(?<=")
                                && !joinSplit.Contains(@"(?<!")
                                && !joinSplit.Contains(@"(?<name>")
                                && !joinSplit.Contains(@"(?>")
                                && !joinSplit.Contains(@"(?(")
                                && !joinSplit.Contains(@"(?imnsx-imnsx:)")
                                && !joinSplit.Contains(@"\p{P}")
                                && !joinSplit.Contains(@"\p{Sc}")
                                && !joinSplit.Contains(@"\p{L}")
                                && !joinSplit.Contains(@"(?<1>subexpression)")
                                && !joinSplit.Contains(@"(?P<1>subexpression)")
                                && !joinSplit.Contains(@"(?P=1)")
                                && !joinSplit.Contains(@"(?{ code })")
                                && !joinSplit.Contains(@"(3)")
                                && !joinSplit.Contains(@"(2,3)")
                                && !joinSplit.Contains(@"(,3)")
                                && !joinSplit.Contains(@"(3,)")
                        )
                    {
                        // Requires exact, case-sensitive equality with the untrimmed message. A
                        // plain template that differs falls through, and the method returns Status
                        // false at the end.
                        if (joinSplit.Trim() == grammerMsg.ToString())
                        {
                            r.Status = true;
                            StaticGrammerPojo staticGrammerPojo = new StaticGrammerPojo();
                            staticGrammerPojo.address = "";
                            staticGrammerPojo.baddress = "";
                            staticGrammerPojo.caddress = "";
                            staticGrammerPojo.Cess = "";
                            staticGrammerPojo.CentralGst = "";
                            staticGrammerPojo.Date = "";
                            staticGrammerPojo.date1 = "";
                            staticGrammerPojo.dcess = "";
                            staticGrammerPojo.DiscountCentralGst = "";
                            staticGrammerPojo.ddate = "";
                            staticGrammerPojo.ddate1 = "";
                            staticGrammerPojo.ddiscount = "";
                            staticGrammerPojo.DiscountHsnCode = "";
                            staticGrammerPojo.digst = "";
                            staticGrammerPojo.dinvoice = "";
                            staticGrammerPojo.discount = "";
                            staticGrammerPojo.DiscountStateGst = "";
                            staticGrammerPojo.dtotal = "";
                            staticGrammerPojo.dtotaltax = "";
                            staticGrammerPojo.dvalue = "";
                            staticGrammerPojo.dvalue1 = "";
                            staticGrammerPojo.dvalue2 = "";
                            staticGrammerPojo.dvalue3 = "";
                            staticGrammerPojo.dvalue4 = "";
                            staticGrammerPojo.email = "";
                            staticGrammerPojo.email1 = "";
                            staticGrammerPojo.email2 = "";
                            staticGrammerPojo.email3 = "";
                            staticGrammerPojo.HsnCode = "";
                            staticGrammerPojo.IntegratedGst = "";
                            staticGrammerPojo.invoice = "";
                            staticGrammerPojo.Mobile = "";
                            staticGrammerPojo.AlternateMobile1 = "";
                            staticGrammerPojo.AlternateMobile2 = "";
                            staticGrammerPojo.AlternateMobile3 = "";
                            staticGrammerPojo.AlternateMobile4 = "";
                            staticGrammerPojo.AlternateMobile5 = "";
                            staticGrammerPojo.StateGst = "";
                            staticGrammerPojo.total = "";
                            staticGrammerPojo.totaltax = "";
                            staticGrammerPojo.value = "";
                            staticGrammerPojo.value1 = "";
                            staticGrammerPojo.value2 = "";
                            staticGrammerPojo.value3 = "";
                            staticGrammerPojo.value4 = "";
                            r.staticGrammerPojo = staticGrammerPojo;
                            return r;
                        }

                    }
                    else
                    {
                        // Uses the same encoding as for an alternative, so the name replacement
                        // cannot change the letters of regex tokens. DecodePattern reverses it
                        // before the regex is built.
                        successGrammerWithFilterPattern = joinSplit
                                .Replace(@"\(", @"\#")
                                .Replace(@"\*", @"\ß")
                                .Replace(@"\\", @"\¬")
                                .Replace(@"\?", @"\¼")
                                .Replace(@"\[", @"\<")
                                .Replace(@"\^", @"\¢")
                                .Replace(@"\)", @"\¤")
                                .Replace(@"\$", @"\Ð")
                                .Replace(@"\d", @"\µ")
                                .Replace(@"\D", @"\Ñ")
                                .Replace(@"\w", @"\¥")
                                .Replace(@"\W", @"\Ô")
                                .Replace(@"\s", @"\Ú")
                                .Replace(@"\S", @"\ò")
                                .Replace(@"\b", @"\÷")
                                .Replace(@"\n", @"\ô")
                                .Replace(@"\t", @"\Ý")
                                .Replace(@"\x", @"\ã")
                                .Replace(@"\u", @"\ê")
                                .Replace(@"\c", @"\®")
                                .Replace(@"\A", @"\Ï")
                                .Replace(@"\Z", @"\ä")
                                .Replace(@"\G", @"\¡")
                                .Replace(@"\B", @"\þ")
                                .Replace(@"(?", @"{?")
                                .Replace(@"(?:", @"{¿")
                                .Replace(@"(?!", @"{¦")
                                .Replace(@"(?=", @"{¶")
                                .Replace(@"(?<=", @"{«")
                                .Replace(@"(?<!", @"{é")
                                .Replace(@"(?<name>", @"{!")
                                .Replace(@"(?>", @"{0")
                                .Replace(@"(?(", @"{'")
                                .Replace(@"(?imnsx-imnsx:)", @"{%")
                                .Replace(@"\p{P}", @"\³")
                                .Replace(@"\p{Sc}", @"\§")
                                .Replace(@"\p{L}", @"\Æ")
                                .Replace(@"(?<1>subexpression)", @"{5")
                                .Replace(@"(?P<1>subexpression)", @"{9")
                                .Replace(@"(?P=1)", @"{=")
                                .Replace(@"(?{ code })", @"{2")
                                .Replace(@"(3)", @"{¹")
                                .Replace(@"(2,3)", @"{²")
                                .Replace(@"(,3)", @"{ã")
                                .Replace(@"(3,)", @"{×");

                        try
                        {
                            DataTable dtMatPattern = new DataTable();
                            // Each row's Name, escaped and matched ignoring case, is replaced by
                            // that row's SuccessIndex, in query order. A row whose replacement
                            // throws is skipped, and the others still apply.
                            dtMatPattern = SqliteDatabaseOperation.Select("SELECT Name,SuccessIndex,AppendLast,AppendFirst,Flag,SubStringStart,SubStringEnd,JoinOther,IsReverse,IsMob,IsEmail,SearchInBehind,SearchValueStart,SearchAddress,OnlyFor FROM ImageConvertSettingTable WHERE Flag<>'MAT' AND Flag<>'TOT' AND Flag<>'' ORDER BY AppendLast ASC");
                            if (dtMatPattern != null)
                            {
                                if (dtMatPattern.Rows.Count > 0)
                                {
                                    for (int i = 0; i < dtMatPattern.Rows.Count; i++)
                                    {
                                        try
                                        {
                                            // SuccessIndex is passed as a Regex.Replace
                                            // replacement string, so a "$" followed by a digit or
                                            // a brace in it is read as a substitution instead of
                                            // being copied as text.
                                            successGrammerWithFilterPattern = Regex.Replace(successGrammerWithFilterPattern, Regex.Escape(dtMatPattern.Rows[i]["Name"].ToString().ToLower().Trim()), dtMatPattern.Rows[i]["SuccessIndex"].ToString(), RegexOptions.IgnoreCase);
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

                        grammerMsg = grammerMsg.ToString();
                        // Match finds the first place where the pattern fits, so unless the
                        // template is anchored it may match anywhere inside the message.
                        rx = new Regex(DecodePattern(successGrammerWithFilterPattern), RegexOptions.IgnoreCase);
                        match = rx.Match(grammerMsg);

                        if (match.Success)
                        {
                            r.Status = true;

                            // Uses the same group-to-field mapping as on the alternative path,
                            // with each field reading its named group and trimming it.
                            StaticGrammerPojo staticGrammerPojo = new StaticGrammerPojo();
                            staticGrammerPojo.address = match.Groups["address"].Value.Trim();
                            staticGrammerPojo.baddress = match.Groups["baddress"].Value.Trim();
                            staticGrammerPojo.caddress = match.Groups["caddress"].Value.Trim();
                            staticGrammerPojo.DiscountMobile = match.Groups["dmob"].Value.Trim();
                            staticGrammerPojo.dmob1 = match.Groups["dmob1"].Value.Trim();
                            staticGrammerPojo.dmob2 = match.Groups["dmob2"].Value.Trim();
                            staticGrammerPojo.dmob3 = match.Groups["dmob3"].Value.Trim();
                            staticGrammerPojo.dmob4 = match.Groups["dmob4"].Value.Trim();
                            staticGrammerPojo.dmob5 = match.Groups["dmob5"].Value.Trim();
                            staticGrammerPojo.Cess = match.Groups["cess"].Value.Trim();
                            staticGrammerPojo.CentralGst = match.Groups["cgst"].Value.Trim();
                            staticGrammerPojo.Date = match.Groups["date"].Value.Trim();
                            staticGrammerPojo.date1 = match.Groups["date1"].Value.Trim();
                            staticGrammerPojo.dcess = match.Groups["dcess"].Value.Trim();
                            staticGrammerPojo.DiscountCentralGst = match.Groups["dcgst"].Value.Trim();
                            staticGrammerPojo.ddate = match.Groups["ddate"].Value.Trim();
                            staticGrammerPojo.ddate1 = match.Groups["ddate1"].Value.Trim();
                            staticGrammerPojo.ddiscount = match.Groups["ddiscount"].Value.Trim();
                            staticGrammerPojo.DiscountHsnCode = match.Groups["dhsn"].Value.Trim();
                            staticGrammerPojo.digst = match.Groups["digst"].Value.Trim();
                            staticGrammerPojo.dinvoice = match.Groups["dinvoice"].Value.Trim();
                            staticGrammerPojo.discount = match.Groups["discount"].Value.Trim();
                            staticGrammerPojo.DiscountStateGst = match.Groups["dsgst"].Value.Trim();
                            staticGrammerPojo.dtotal = match.Groups["dtotal"].Value.Trim();
                            staticGrammerPojo.dtotaltax = match.Groups["dtotaltax"].Value.Trim();
                            staticGrammerPojo.dvalue = match.Groups["dvalue"].Value.Trim();
                            staticGrammerPojo.dvalue1 = match.Groups["dvalue1"].Value.Trim();
                            staticGrammerPojo.dvalue2 = match.Groups["dvalue2"].Value.Trim();
                            staticGrammerPojo.dvalue3 = match.Groups["dvalue3"].Value.Trim();
                            staticGrammerPojo.dvalue4 = match.Groups["dvalue4"].Value.Trim();
                            staticGrammerPojo.email = match.Groups["email"].Value.Trim();
                            staticGrammerPojo.email1 = match.Groups["email1"].Value.Trim();
                            staticGrammerPojo.email2 = match.Groups["email2"].Value.Trim();
                            staticGrammerPojo.email3 = match.Groups["email3"].Value.Trim();
                            staticGrammerPojo.HsnCode = match.Groups["hsn"].Value.Trim();
                            staticGrammerPojo.IntegratedGst = match.Groups["igst"].Value.Trim();
                            staticGrammerPojo.invoice = match.Groups["invoice"].Value.Trim();
                            staticGrammerPojo.Mobile = match.Groups["mob"].Value.Trim();
                            staticGrammerPojo.AlternateMobile1 = match.Groups["mob1"].Value.Trim();
                            staticGrammerPojo.AlternateMobile2 = match.Groups["mob2"].Value.Trim();
                            staticGrammerPojo.AlternateMobile3 = match.Groups["mob3"].Value.Trim();
                            staticGrammerPojo.AlternateMobile4 = match.Groups["mob4"].Value.Trim();
                            staticGrammerPojo.AlternateMobile5 = match.Groups["mob5"].Value.Trim();
                            staticGrammerPojo.StateGst = match.Groups["sgst"].Value.Trim();
                            staticGrammerPojo.total = match.Groups["total"].Value.Trim();
                            staticGrammerPojo.totaltax = match.Groups["totaltax"].Value.Trim();
                            staticGrammerPojo.value = match.Groups["value"].Value.Trim();
                            staticGrammerPojo.value1 = match.Groups["value1"].Value.Trim();
                            staticGrammerPojo.value2 = match.Groups["value2"].Value.Trim();
                            staticGrammerPojo.value3 = match.Groups["value3"].Value.Trim();
                            staticGrammerPojo.value4 = match.Groups["value4"].Value.Trim();
                            r.staticGrammerPojo = staticGrammerPojo;
                            try
                            {
                                DataTable dtGram = new DataTable();
                                dtGram = SqliteDatabaseOperation.Select("SELECT Name,SuccessIndex,AppendLast,AppendFirst,Flag,SubStringStart,SubStringEnd,JoinOther,IsReverse,IsMob,IsEmail,SearchInBehind,SearchValueStart,SearchAddress,OnlyFor FROM ImageConvertSettingTable WHERE Flag<>'MAT' AND Flag<>'TOT' AND Flag<>'' ORDER BY AppendLast ASC");
                                if (dtGram != null)
                                {
                                    if (dtGram.Rows.Count > 0)
                                    {
                                        // Built the same way as for an alternative: one entry per
                                        // row, with the value taken from the group named by the
                                        // row's bracket-free, lowercased Name.
                                        DynamicGrammerPojo[] dynamicGrammerPojo = new DynamicGrammerPojo[dtGram.Rows.Count];
                                        for (int i = 0; i < dtGram.Rows.Count; i++)
                                        {
                                            try
                                            {
                                                dynamicGrammerPojo[i] = new DynamicGrammerPojo();
                                                dynamicGrammerPojo[i].name = dtGram.Rows[i]["Name"].ToString().ToLower().Trim();
                                                dynamicGrammerPojo[i].joinOther = dtGram.Rows[i]["JoinOther"].ToString().ToLower().Trim();
                                                try
                                                {
                                                    dynamicGrammerPojo[i].isMob = Convert.ToBoolean(dtGram.Rows[i]["IsMob"].ToString().ToLower().Trim());
                                                }
                                                catch
                                                {
                                                    dynamicGrammerPojo[i].isMob = false;
                                                }
                                                try
                                                {
                                                    dynamicGrammerPojo[i].isEmail = Convert.ToBoolean(dtGram.Rows[i]["IsEmail"].ToString().ToLower().Trim());
                                                }
                                                catch
                                                {
                                                    dynamicGrammerPojo[i].isEmail = false;
                                                }
                                                dynamicGrammerPojo[i].subStringEnd = dtGram.Rows[i]["SubStringEnd"].ToString().ToLower().Trim();
                                                dynamicGrammerPojo[i].subStringStart = dtGram.Rows[i]["SubStringStart"].ToString().ToLower().Trim();
                                                dynamicGrammerPojo[i].appendFirst = dtGram.Rows[i]["AppendFirst"].ToString().ToLower().Trim();
                                                dynamicGrammerPojo[i].appendLast = dtGram.Rows[i]["AppendLast"].ToString().ToLower().Trim();
                                                try
                                                {
                                                    dynamicGrammerPojo[i].value = match.Groups[dtGram.Rows[i]["Name"].ToString().ToLower().Trim().Replace("[", "").Replace("]", "")].Value.Trim();
                                                }
                                                catch
                                                {
                                                    dynamicGrammerPojo[i].value = "";
                                                }
                                            }
                                            catch
                                            {

                                            }
                                        }

                                        r.dynamicGrammerPojos = dynamicGrammerPojo;
                                    }
                                }
                            }
                            catch
                            {

                            }

                            // Status stays true here even if reading the settings for the dynamic
                            // array failed.
                            return r;
                        }
                        else
                        {
                            // The pattern compiled but did not match anywhere in the message.
                            r.Status = false;

                            return r;
                        }

                    }

                }

                // Reached when a plain template did not equal the message, and Status is still
                // false.
                return r;
            }
            catch
            {
                // Catches anything thrown above, most directly a template that does not compile
                // after decoding, and reports it only as Status false.
                r.Status = false;
                return r;
            }
        }
    }
}
