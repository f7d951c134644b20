/*
 * Matches one incoming message against a stored template and reports either a miss or the text
 * picked out by the template's placeholders. Both strings are normalised first, and then the
 * template is split into '|' alternatives, or used whole when it has none. An alternative without
 * placeholders must equal the message exactly. One with placeholders becomes a case-insensitive
 * regular expression whose named groups capture the values. Any match yields "Success" plus a
 * fixed layout that callers read by position, while a miss yields "Fail" or "", depending on the
 * path taken. Only the two arguments are used, so there is no shared state and no call order to
 * keep.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace ZalreRel
{
    public partial class Form1 : Form
    {


        /// <summary>
        /// Checks a message's text against a template that may list several alternatives separated
        /// by '|'. Returns "Success 1 1 1 1 1" for a plain exact match, "Success" followed by 75
        /// "@@"-separated field values for a placeholder match, "Fail" or an empty string for no
        /// match, and "Fail" when anything throws.
        /// </summary>
        public string RegexCheck(string grammerMsg, string successGrammer)
        {
            // Every exception lands in the catch below and is reported as "Fail".
            // This covers a null template or message, which throws at the first Replace,
            // and a template whose literal text is not a valid regular expression.
            try
            {
                // Commas, parentheses and asterisks become spaces in both strings before any
                // comparison. This keeps template parentheses from forming regex groups, keeps '*'
                // from acting as a quantifier, and lets "a,b" match "a b". It must run before the
                // pattern is built, and both sides must be changed the same way or exact
                // comparisons stop matching.
                successGrammer = successGrammer.Replace(",", " ").Replace("(", " ").Replace(")", " ").Replace("*", " ");
                // The message gets the same substitutions, so placeholder captures see spaces
                // where commas were. For example, "Paid 1,500" becomes "Paid 1 500". Against "Paid
                // <dvalue>", dvalue captures only "1", because \d+ stops at the new space. Against
                // "Paid <value>", the capture is "1 500". The caller's own string is not touched,
                // because only the local copy is reassigned.
                grammerMsg = grammerMsg.Replace(",", " ").Replace("(", " ").Replace(")", " ").Replace("*", " ");
                // The empty string is returned unchanged when the template is empty or when a
                // single plain template misses. The multi-alternative path resets it on every
                // pass.
                string result = "";
                // Filled only on the '|' path, with one entry per alternative.
                string[] arrStrs;
                // Holds the text being turned into a regex pattern: the whole template on the
                // single path, or the converted alternative in the loop.
                string strs = null;
                // Holds the current alternative exactly as split, untrimmed. The regex is built
                // from this untrimmed text, while the plain comparison trims it.
                string vr = null;
                strs = "";
                // An empty template skips all checks and returns the empty string, never "Fail".
                if (!string.IsNullOrEmpty(successGrammer))
                {
                    // With several alternatives, they are tried from left to right. The first
                    // plain alternative that matches exactly, or the first placeholder alternative
                    // that matches, decides the result.
                    if (successGrammer.Contains('|'))
                    {
                        // Split keeps empty entries: "Hi|" gives "Hi" and "", and "Hi|Hello
                        // <value>" gives "Hi" and "Hello <value>". Every '|' is consumed here, and
                        // the single path only runs when none exists. A template can therefore
                        // never bring regex alternation into a built pattern.
                        arrStrs = successGrammer.Split('|');
                        // Split always returns at least one element, so the loop runs at least
                        // once. The bound covers every index from 0 to Length - 1.
                        for (int j = 0; j <= arrStrs.Length - 1; j++)
                        {
                            // The result is reset for each alternative, so after the loop it
                            // reflects only the last alternative tried. If that alternative was
                            // plain and did not match, the result is "" rather than "Fail"; if it
                            // had placeholders and did not match, the result is "Fail".
                            result = "";
                            // Blank alternatives, such as those left by "a||b" or a trailing '|',
                            // are skipped and do not change the result.
                            if (arrStrs[j].ToString().Trim() == "")
                                continue;
                            // Spaces around a '|' stay in vr and end up in the pattern. In "ok|
                            // Bal <value>", the second alternative becomes " Bal
                            // (?<value>[\s\S]+)". That pattern needs a space before "Bal" in the
                            // message, so a message that starts with "Bal" does not match it.
                            vr = arrStrs[j].ToString();

                            // An alternative with no known placeholder is compared as literal
                            // text, not as a regex. This list must name every token replaced
                            // below, or a template using that token would be compared literally.
                            if (!vr.Contains("<mob>") && !vr.Contains("<mob1>") && !vr.Contains("<mob2>") && !vr.Contains("<mob3>") && !vr.Contains("<mob4>") && !vr.Contains("<mob5>")
                                    && !vr.Contains("<address>") && !vr.Contains("<address1>") && !vr.Contains("<address2>") && !vr.Contains("<address3>") && !vr.Contains("<address4>") && !vr.Contains("<address5>")
                                    && !vr.Contains("<igst>") && !vr.Contains("<igst1>") && !vr.Contains("<igst2>") && !vr.Contains("<igst3>") && !vr.Contains("<igst4>") && !vr.Contains("<igst5>")
                                    && !vr.Contains("<value>") && !vr.Contains("<value1>") && !vr.Contains("<value2>") && !vr.Contains("<value3>") && !vr.Contains("<value4>") && !vr.Contains("<value5>") && !vr.Contains("<value6>") && !vr.Contains("<value7>")
                                    && !vr.Contains("<value8>") && !vr.Contains("<value9>") && !vr.Contains("<value10>") && !vr.Contains("<value11>") && !vr.Contains("<value12>") && !vr.Contains("<value13>") && !vr.Contains("<value14>") && !vr.Contains("<value15>")
                                    && !vr.Contains("<value16>") && !vr.Contains("<value17>") && !vr.Contains("<value18>") && !vr.Contains("<value19>") && !vr.Contains("<value20>") && !vr.Contains("<value21>") && !vr.Contains("<value22>") && !vr.Contains("<value23>") && !vr.Contains("<value24>") && !vr.Contains("<value25>")
                                    && !vr.Contains("<dvalue>") && !vr.Contains("<dvalue1>") && !vr.Contains("<dvalue2>") && !vr.Contains("<dvalue3>") && !vr.Contains("<dvalue4>") && !vr.Contains("<dvalue5>") && !vr.Contains("<dvalue6>") && !vr.Contains("<dvalue7>")
                                    && !vr.Contains("<dvalue8>") && !vr.Contains("<dvalue9>") && !vr.Contains("<dvalue10>") && !vr.Contains("<dvalue11>") && !vr.Contains("<dvalue12>") && !vr.Contains("<dvalue13>") && !vr.Contains("<dvalue14>") && !vr.Contains("<dvalue15>")
                                    && !vr.Contains("<dvalue16>") && !vr.Contains("<dvalue17>") && !vr.Contains("<dvalue18>") && !vr.Contains("<dvalue19>") && !vr.Contains("<dvalue20>") && !vr.Contains("<dvalue21>") && !vr.Contains("<dvalue22>") && !vr.Contains("<dvalue23>") && !vr.Contains("<dvalue24>") && !vr.Contains("<dvalue25>")
                                    && !vr.Contains("<dmob>") && !vr.Contains("<dmob1>") && !vr.Contains("<dmob2>") && !vr.Contains("<dmob3>") && !vr.Contains("<dmob4>") && !vr.Contains("<anytext>"))
                            {
                                // Only the alternative is trimmed, so leading or trailing spaces
                                // in the message, including those created from commas or
                                // parentheses, make this comparison fail.
                                if (vr.Trim() == grammerMsg.ToString()) // success
                                {
                                    result = "";
                                    // The plain comparison uses ordinary string equality, so case
                                    // matters here even though the regex path ignores case. "STOP"
                                    // does not equal "stop".
                                    result = "Success";
                                    // The plain-match result uses five space-separated "1" fields
                                    // instead of the "@@" layout, so callers must tell the two
                                    // formats apart.
                                    result += " 1";
                                    // Split on spaces, the full text "Success 1 1 1 1 1" gives six
                                    // tokens. Split on "@@", it stays a single part, so a caller
                                    // that indexes "@@" parts will find no fields in a plain
                                    // match.
                                    result += " 1";
                                    result += " 1";
                                    result += " 1";
                                    result += " 1";
                                    // Returning here ends the loop, so later alternatives are
                                    // never tried, including placeholder ones that would also have
                                    // matched.
                                    return result;
                                }
                                // A failed literal comparison leaves the result empty and goes on
                                // to the next alternative.
                                continue;
                            }

                            // transforming & checking for valid  
                            strs = vr.Replace("<anytext>", "(.*)")
                                .Replace("<mob>", "(?<mob>[\\s\\S]+)")
                                .Replace("<mob1>", "(?<mob1>[\\s\\S]+)")
                                .Replace("<mob2>", "(?<mob2>[\\s\\S]+)")
                                .Replace("<mob3>", "(?<mob3>[\\s\\S]+)")
                                .Replace("<mob4>", "(?<mob4>[\\s\\S]+)")
                                .Replace("<mob5>", "(?<mob5>[\\s\\S]+)")
                                .Replace("<address>", "(?<address>[\\s\\S]+)")
                                .Replace("<address1>", "(?<address1>[\\s\\S]+)")
                                .Replace("<address2>", "(?<address2>[\\s\\S]+)")
                                .Replace("<address3>", "(?<address3>[\\s\\S]+)")
                                .Replace("<address4>", "(?<address4>[\\s\\S]+)")
                                .Replace("<address5>", "(?<address5>[\\s\\S]+)")
                                .Replace("<igst>", "(?<igst>[\\s\\S]+)")
                                .Replace("<igst1>", "(?<igst1>[\\s\\S]+)")
                                .Replace("<igst2>", "(?<igst2>[\\s\\S]+)")
                                .Replace("<igst3>", "(?<igst3>[\\s\\S]+)")
                                .Replace("<igst4>", "(?<igst4>[\\s\\S]+)")
                                .Replace("<igst5>", "(?<igst5>[\\s\\S]+)")
                                .Replace("<value>", "(?<value>[\\s\\S]+)")
                                .Replace("<value1>", "(?<value1>[\\s\\S]+)")
                                .Replace("<value2>", "(?<value2>[\\s\\S]+)")
                                .Replace("<value3>", "(?<value3>[\\s\\S]+)")
                                .Replace("<value4>", "(?<value4>[\\s\\S]+)")
                                .Replace("<value5>", "(?<value5>[\\s\\S]+)")
                                .Replace("<value6>", "(?<value6>[\\s\\S]+)")
                                .Replace("<value7>", "(?<value7>[\\s\\S]+)")
                                .Replace("<value8>", "(?<value8>[\\s\\S]+)")
                                .Replace("<value9>", "(?<value9>[\\s\\S]+)")
                                .Replace("<value10>", "(?<value10>[\\s\\S]+)")
                                .Replace("<value11>", "(?<value11>[\\s\\S]+)")
                                .Replace("<value12>", "(?<value12>[\\s\\S]+)")
                                .Replace("<value13>", "(?<value13>[\\s\\S]+)")
                                .Replace("<value14>", "(?<value14>[\\s\\S]+)")
                                .Replace("<value15>", "(?<value15>[\\s\\S]+)")
                                .Replace("<value16>", "(?<value16>[\\s\\S]+)")
                                .Replace("<value17>", "(?<value17>[\\s\\S]+)")
                                .Replace("<value18>", "(?<value18>[\\s\\S]+)")
                                .Replace("<value19>", "(?<value19>[\\s\\S]+)")
                                .Replace("<value20>", "(?<value20>[\\s\\S]+)")
                                .Replace("<value21>", "(?<value21>[\\s\\S]+)")
                                .Replace("<value22>", "(?<value22>[\\s\\S]+)")
                                .Replace("<value23>", "(?<value23>[\\s\\S]+)")
                                .Replace("<value24>", "(?<value24>[\\s\\S]+)")
                                .Replace("<value25>", "(?<value25>[\\s\\S]+)")
                                .Replace("<dvalue>", "(?<dvalue>\\d+)")
                                .Replace("<dvalue1>", "(?<dvalue1>\\d+)")
                                .Replace("<dvalue2>", "(?<dvalue2>\\d+)")
                                .Replace("<dvalue3>", "(?<dvalue3>\\d+)")
                                .Replace("<dvalue4>", "(?<dvalue4>\\d+)")
                                .Replace("<dvalue5>", "(?<dvalue5>\\d+)")
                                .Replace("<dvalue6>", "(?<dvalue6>\\d+)")
                                .Replace("<dvalue7>", "(?<dvalue7>\\d+)")
                                .Replace("<dvalue8>", "(?<dvalue8>\\d+)")
                                .Replace("<dvalue9>", "(?<dvalue9>\\d+)")
                                .Replace("<dvalue10>", "(?<dvalue10>\\d+)")
                                .Replace("<dvalue11>", "(?<dvalue11>\\d+)")
                                .Replace("<dvalue12>", "(?<dvalue12>\\d+)")
                                .Replace("<dvalue13>", "(?<dvalue13>\\d+)")
                                .Replace("<dvalue14>", "(?<dvalue14>\\d+)")
                                .Replace("<dvalue15>", "(?<dvalue15>\\d+)")
                                .Replace("<dvalue16>", "(?<dvalue16>\\d+)")
                                .Replace("<dvalue17>", "(?<dvalue17>\\d+)")
                                .Replace("<dvalue18>", "(?<dvalue18>\\d+)")
                                .Replace("<dvalue19>", "(?<dvalue19>\\d+)")
                                .Replace("<dvalue20>", "(?<dvalue20>\\d+)")
                                .Replace("<dvalue21>", "(?<dvalue21>\\d+)")
                                .Replace("<dvalue22>", "(?<dvalue22>\\d+)")
                                .Replace("<dvalue23>", "(?<dvalue23>\\d+)")
                                .Replace("<dvalue24>", "(?<dvalue24>\\d+)")
                                .Replace("<dvalue25>", "(?<dvalue25>\\d+)")
                                .Replace("<dmob>", "(?<dmob>\\d+)")
                                .Replace("<dmob1>", "(?<dmob1>\\d+)")
                                .Replace("<dmob2>", "(?<dmob2>\\d+)")
                                .Replace("<dmob3>", "(?<dmob3>\\d+)")
                                .Replace("<dmob4>", "(?<dmob4>\\d+)");

                            // grammerMsg is already a string, so this yields the same text.
                            // Matching runs against the message after commas, parentheses and
                            // asterisks were turned into spaces.
                            grammerMsg = grammerMsg.ToString();
                            // The pattern is not anchored, so it may match anywhere inside the
                            // message, and case is ignored. Template text outside placeholders is
                            // read as regex syntax, so characters such as '.', '?', '+' or '['
                            // keep their regex meaning. A template holding an unbalanced '['
                            // throws, and the catch then reports "Fail".
                            Regex regex1 = new Regex(strs, RegexOptions.IgnoreCase);
                            // Match finds the leftmost match and nothing later. A template
                            // "<dvalue>" against "Code 42 and 7" succeeds with dvalue "42". A new
                            // Regex is built for each alternative on every call. <anytext> becomes
                            // an unnamed (.*) group, whose '.' does not cross line breaks and
                            // which may match nothing.
                            Match match1 = regex1.Match(grammerMsg);
                            // Text placeholders use greedy [\s\S]+, which spans line breaks. When
                            // two are adjacent, the first takes as much as possible: "<value>
                            // <value1>" against "a b c" gives value "a b" and value1 "c". Digit
                            // placeholders match only runs of digits.
                            if (match1.Success == true)
                            {
                                // Fields are always emitted in this fixed order: mob 0-5, address
                                // 0-5, igst 0-5, value 0-25, dvalue 0-25, dmob 0-4. That makes 75
                                // values, or 76 parts when split on "@@". A group absent from the
                                // pattern yields an empty string, so positions never shift. A
                                // value that itself contains "@@" would break the split.
                                result = "";
                                // There is no space between "Success" and the first "@@". Split on
                                // "@@", part 0 is "Success" and the fields start at part 1. For
                                // example, "Bal <dvalue> due <value>" against "Bal 250 due
                                // tomorrow" puts "tomorrow" at part 19 and "250" at part 45, and
                                // every other part is "".
                                result = "Success";
                                // If the same placeholder appears twice, both copies share one
                                // group name, and .NET keeps the last capture.
                                result += "@@" + match1.Groups["mob"].Value.Trim();
                                // mob1 to mob5 fill parts 2 to 6 after mob at part 1.
                                result += "@@" + match1.Groups["mob1"].Value.Trim();
                                result += "@@" + match1.Groups["mob2"].Value.Trim();
                                result += "@@" + match1.Groups["mob3"].Value.Trim();
                                result += "@@" + match1.Groups["mob4"].Value.Trim();
                                result += "@@" + match1.Groups["mob5"].Value.Trim();
                                // The six address fields fill parts 7 to 12.
                                result += "@@" + match1.Groups["address"].Value.Trim();
                                result += "@@" + match1.Groups["address1"].Value.Trim();
                                result += "@@" + match1.Groups["address2"].Value.Trim();
                                result += "@@" + match1.Groups["address3"].Value.Trim();
                                result += "@@" + match1.Groups["address4"].Value.Trim();
                                result += "@@" + match1.Groups["address5"].Value.Trim();
                                // The six igst fields fill parts 13 to 18.
                                result += "@@" + match1.Groups["igst"].Value.Trim();
                                result += "@@" + match1.Groups["igst1"].Value.Trim();
                                result += "@@" + match1.Groups["igst2"].Value.Trim();
                                result += "@@" + match1.Groups["igst3"].Value.Trim();
                                result += "@@" + match1.Groups["igst4"].Value.Trim();
                                result += "@@" + match1.Groups["igst5"].Value.Trim();
                                // value sits at part 19, and value1 to value25 follow at parts 20
                                // to 44.
                                result += "@@" + match1.Groups["value"].Value.Trim();
                                // Trim strips only the ends of a capture, so inner spaces stay.
                                // For "Ref (A12)", normalised to "Ref  A12 ", the template "Ref
                                // <value>" captures " A12 " and reports "A12". A capture made only
                                // of whitespace is reported as "", the same as an absent
                                // placeholder.
                                result += "@@" + match1.Groups["value1"].Value.Trim();
                                result += "@@" + match1.Groups["value2"].Value.Trim();
                                result += "@@" + match1.Groups["value3"].Value.Trim();
                                result += "@@" + match1.Groups["value4"].Value.Trim();
                                result += "@@" + match1.Groups["value5"].Value.Trim();
                                result += "@@" + match1.Groups["value6"].Value.Trim();
                                result += "@@" + match1.Groups["value7"].Value.Trim();
                                result += "@@" + match1.Groups["value8"].Value.Trim();
                                result += "@@" + match1.Groups["value9"].Value.Trim();
                                result += "@@" + match1.Groups["value10"].Value.Trim();
                                result += "@@" + match1.Groups["value11"].Value.Trim();
                                result += "@@" + match1.Groups["value12"].Value.Trim();
                                result += "@@" + match1.Groups["value13"].Value.Trim();
                                result += "@@" + match1.Groups["value14"].Value.Trim();
                                result += "@@" + match1.Groups["value15"].Value.Trim();
                                result += "@@" + match1.Groups["value16"].Value.Trim();
                                result += "@@" + match1.Groups["value17"].Value.Trim();
                                result += "@@" + match1.Groups["value18"].Value.Trim();
                                result += "@@" + match1.Groups["value19"].Value.Trim();
                                result += "@@" + match1.Groups["value20"].Value.Trim();
                                result += "@@" + match1.Groups["value21"].Value.Trim();
                                result += "@@" + match1.Groups["value22"].Value.Trim();
                                result += "@@" + match1.Groups["value23"].Value.Trim();
                                result += "@@" + match1.Groups["value24"].Value.Trim();
                                result += "@@" + match1.Groups["value25"].Value.Trim();
                                // dvalue sits at part 45, and dvalue1 to dvalue25 follow at parts
                                // 46 to 70. Under .NET rules, \d also accepts non-ASCII decimal
                                // digits, so a digit field may not be plain 0-9 text.
                                result += "@@" + match1.Groups["dvalue"].Value.Trim();
                                result += "@@" + match1.Groups["dvalue1"].Value.Trim();
                                result += "@@" + match1.Groups["dvalue2"].Value.Trim();
                                result += "@@" + match1.Groups["dvalue3"].Value.Trim();
                                result += "@@" + match1.Groups["dvalue4"].Value.Trim();
                                result += "@@" + match1.Groups["dvalue5"].Value.Trim();
                                result += "@@" + match1.Groups["dvalue6"].Value.Trim();
                                result += "@@" + match1.Groups["dvalue7"].Value.Trim();
                                result += "@@" + match1.Groups["dvalue8"].Value.Trim();
                                result += "@@" + match1.Groups["dvalue9"].Value.Trim();
                                result += "@@" + match1.Groups["dvalue10"].Value.Trim();
                                result += "@@" + match1.Groups["dvalue11"].Value.Trim();
                                result += "@@" + match1.Groups["dvalue12"].Value.Trim();
                                result += "@@" + match1.Groups["dvalue13"].Value.Trim();
                                result += "@@" + match1.Groups["dvalue14"].Value.Trim();
                                result += "@@" + match1.Groups["dvalue15"].Value.Trim();
                                result += "@@" + match1.Groups["dvalue16"].Value.Trim();
                                result += "@@" + match1.Groups["dvalue17"].Value.Trim();
                                result += "@@" + match1.Groups["dvalue18"].Value.Trim();
                                result += "@@" + match1.Groups["dvalue19"].Value.Trim();
                                result += "@@" + match1.Groups["dvalue20"].Value.Trim();
                                result += "@@" + match1.Groups["dvalue21"].Value.Trim();
                                result += "@@" + match1.Groups["dvalue22"].Value.Trim();
                                result += "@@" + match1.Groups["dvalue23"].Value.Trim();
                                result += "@@" + match1.Groups["dvalue24"].Value.Trim();
                                result += "@@" + match1.Groups["dvalue25"].Value.Trim();
                                // dmob sits at part 71, and dmob1 to dmob4 fill parts 72 to 75.
                                result += "@@" + match1.Groups["dmob"].Value.Trim();
                                result += "@@" + match1.Groups["dmob1"].Value.Trim();
                                result += "@@" + match1.Groups["dmob2"].Value.Trim();
                                result += "@@" + match1.Groups["dmob3"].Value.Trim();
                                // No "@@" follows the last field, so splitting yields exactly 76
                                // parts, with dmob4 at part 75.
                                result += "@@" + match1.Groups["dmob4"].Value.Trim();

                                // The first placeholder alternative that matches ends the loop,
                                // and its fields are returned below.
                                break;
                            }
                            else
                            {
                                // A regex miss records "Fail" but keeps trying later alternatives.
                                // A later plain alternative that also misses resets the result to
                                // "".
                                result = "";
                                // The first assignment is overwritten at once, so only "Fail"
                                // remains for this alternative.
                                result = "Fail";
                                // Later alternatives can still replace this "Fail" with a success,
                                // or reset it to "" on their next pass.
                                continue;
                            }
                        }
                        // The result depends only on the last alternative visited, because each
                        // pass first resets it. For "x <value>|" against "y", the regex miss sets
                        // "Fail", then the blank second entry resets the result to "" before being
                        // skipped, so "" is returned. For "hi|x <value>" against "y", the answer
                        // is "Fail".
                        return result;
                    }
                    else
                    {
                        // A single template without '|' is checked once. This path also recognises
                        // <space>, which the multi-alternative path does not convert.
                        strs = successGrammer.ToString();
                        // The list here also holds <space>, so a single template with only <space>
                        // takes the regex path. On the '|' path the same token counts as literal
                        // text.
                        if (!strs.Contains("<mob>") && !strs.Contains("<mob1>") && !strs.Contains("<mob2>") && !strs.Contains("<mob3>") && !strs.Contains("<space>") && !strs.Contains("<mob4>") && !strs.Contains("<mob5>")
                                && !strs.Contains("<address>") && !strs.Contains("<address1>") && !strs.Contains("<address2>") && !strs.Contains("<address3>") && !strs.Contains("<address4>") && !strs.Contains("<address5>") &&
                                !strs.Contains("<igst>") && !strs.Contains("<igst1>") && !strs.Contains("<igst2>") && !strs.Contains("<igst3>") && !strs.Contains("<igst4>") && !strs.Contains("<value>") && !strs.Contains("<value1>") && !strs.Contains("<value2>") && !strs.Contains("<value3>")
                                && !strs.Contains("<value4>") && !strs.Contains("<value5>") && !strs.Contains("<value6>") && !strs.Contains("<value7>") && !strs.Contains("<value8>") && !strs.Contains("<value9>") && !strs.Contains("<value10>") && !strs.Contains("<value11>")
                                && !strs.Contains("<value12>") && !strs.Contains("<value13>") && !strs.Contains("<value14>") && !strs.Contains("<value15>") && !strs.Contains("<value16>") && !strs.Contains("<value17>") && !strs.Contains("<value18>") && !strs.Contains("<value19>")
                                && !strs.Contains("<value20>") && !strs.Contains("<value21>") && !strs.Contains("<value22>") && !strs.Contains("<value23>") && !strs.Contains("<value24>") && !strs.Contains("<value25>")
                                && !strs.Contains("<dvalue>") && !strs.Contains("<dvalue1>") && !strs.Contains("<dvalue2>") && !strs.Contains("<dvalue3>") && !strs.Contains("<dvalue4>") && !strs.Contains("<dvalue5>") && !strs.Contains("<dvalue6>") && !strs.Contains("<dvalue7>")
                                && !strs.Contains("<dvalue8>") && !strs.Contains("<dvalue9>") && !strs.Contains("<dvalue10>") && !strs.Contains("<dvalue11>") && !strs.Contains("<dvalue12>") && !strs.Contains("<dvalue13>") && !strs.Contains("<dvalue14>") && !strs.Contains("<dvalue15>")
                                && !strs.Contains("<dvalue16>") && !strs.Contains("<dvalue17>") && !strs.Contains("<dvalue18>") && !strs.Contains("<dvalue19>") && !strs.Contains("<dvalue20>") && !strs.Contains("<dvalue21>") && !strs.Contains("<dvalue22>") && !strs.Contains("<dvalue23>")
                                && !strs.Contains("<dvalue24>") && !strs.Contains("<dvalue25>") && !strs.Contains("<igst5>") && !strs.Contains("<dmob>") && !strs.Contains("<dmob1>") && !strs.Contains("<dmob2>")
                                && !strs.Contains("<dmob3>") && !strs.Contains("<dmob4>")
                                && !strs.Contains("<anytext>"))
                        {
                            // A plain single template that does not match exactly falls through
                            // and returns "", not "Fail".
                            if (strs.Trim() == grammerMsg.ToString()) // success
                            {
                                // The single template is trimmed and the message is not. A message
                                // with a trailing space left by a ")" cannot equal any template
                                // here.
                                result = "";
                                result = "Success";
                                result += " 1";
                                result += " 1";
                                result += " 1";
                                result += " 1";
                                result += " 1";
                                // The plain single-template success uses the same space-separated
                                // layout as the loop, so callers see one format for plain matches
                                // from either path.
                                return result;
                            }
                        }
                        else
                        {
                            // transforming & checking for valid  
                            strs = strs.Replace("<anytext>", "(.*)")
                                .Replace("<mob>", "(?<mob>[\\s\\S]+)")
                                .Replace("<mob1>", "(?<mob1>[\\s\\S]+)")
                                .Replace("<space>", "(?<space>^[\\s]*)")
                                .Replace("<mob2>", "(?<mob2>[\\s\\S]+)")
                                .Replace("<mob3>", "(?<mob3>[\\s\\S]+)")
                                .Replace("<mob4>", "(?<mob4>[\\s\\S]+)")
                                .Replace("<mob5>", "(?<mob5>[\\s\\S]+)")
                                .Replace("<address>", "(?<address>[\\s\\S]+)")
                                .Replace("<address1>", "(?<address1>[\\s\\S]+)")
                                .Replace("<address2>", "(?<address2>[\\s\\S]+)")
                                .Replace("<address3>", "(?<address3>[\\s\\S]+)")
                                .Replace("<address4>", "(?<address4>[\\s\\S]+)")
                                .Replace("<address5>", "(?<address5>[\\s\\S]+)")
                                .Replace("<igst>", "(?<igst>[\\s\\S]+)")
                                .Replace("<igst1>", "(?<igst1>[\\s\\S]+)")
                                .Replace("<igst2>", "(?<igst2>[\\s\\S]+)")
                                .Replace("<igst3>", "(?<igst3>[\\s\\S]+)")
                                .Replace("<igst4>", "(?<igst4>[\\s\\S]+)")
                                .Replace("<igst5>", "(?<igst5>[\\s\\S]+)")
                                .Replace("<value>", "(?<value>[\\s\\S]+)")
                                .Replace("<value1>", "(?<value1>[\\s\\S]+)")
                                .Replace("<value2>", "(?<value2>[\\s\\S]+)")
                                .Replace("<value3>", "(?<value3>[\\s\\S]+)")
                                .Replace("<value4>", "(?<value4>[\\s\\S]+)")
                                .Replace("<value5>", "(?<value5>[\\s\\S]+)")
                                .Replace("<value6>", "(?<value6>[\\s\\S]+)")
                                .Replace("<value7>", "(?<value7>[\\s\\S]+)")
                                .Replace("<value8>", "(?<value8>[\\s\\S]+)")
                                .Replace("<value9>", "(?<value9>[\\s\\S]+)")
                                .Replace("<value10>", "(?<value10>[\\s\\S]+)")
                                .Replace("<value11>", "(?<value11>[\\s\\S]+)")
                                .Replace("<value12>", "(?<value12>[\\s\\S]+)")
                                .Replace("<value13>", "(?<value13>[\\s\\S]+)")
                                .Replace("<value14>", "(?<value14>[\\s\\S]+)")
                                .Replace("<value15>", "(?<value15>[\\s\\S]+)")
                                .Replace("<value16>", "(?<value16>[\\s\\S]+)")
                                .Replace("<value17>", "(?<value17>[\\s\\S]+)")
                                .Replace("<value18>", "(?<value18>[\\s\\S]+)")
                                .Replace("<value19>", "(?<value19>[\\s\\S]+)")
                                .Replace("<value20>", "(?<value20>[\\s\\S]+)")
                                .Replace("<value21>", "(?<value21>[\\s\\S]+)")
                                .Replace("<value22>", "(?<value22>[\\s\\S]+)")
                                .Replace("<value23>", "(?<value23>[\\s\\S]+)")
                                .Replace("<value24>", "(?<value24>[\\s\\S]+)")
                                .Replace("<value25>", "(?<value25>[\\s\\S]+)")
                                .Replace("<dvalue>", "(?<dvalue>\\d+)")
                                .Replace("<dvalue1>", "(?<dvalue1>\\d+)")
                                .Replace("<dvalue2>", "(?<dvalue2>\\d+)")
                                .Replace("<dvalue3>", "(?<dvalue3>\\d+)")
                                .Replace("<dvalue4>", "(?<dvalue4>\\d+)")
                                .Replace("<dvalue5>", "(?<dvalue5>\\d+)")
                                .Replace("<dvalue6>", "(?<dvalue6>\\d+)")
                                .Replace("<dvalue7>", "(?<dvalue7>\\d+)")
                                .Replace("<dvalue8>", "(?<dvalue8>\\d+)")
                                .Replace("<dvalue9>", "(?<dvalue9>\\d+)")
                                .Replace("<dvalue10>", "(?<dvalue10>\\d+)")
                                .Replace("<dvalue11>", "(?<dvalue11>\\d+)")
                                .Replace("<dvalue12>", "(?<dvalue12>\\d+)")
                                .Replace("<dvalue13>", "(?<dvalue13>\\d+)")
                                .Replace("<dvalue14>", "(?<dvalue14>\\d+)")
                                .Replace("<dvalue15>", "(?<dvalue15>\\d+)")
                                .Replace("<dvalue16>", "(?<dvalue16>\\d+)")
                                .Replace("<dvalue17>", "(?<dvalue17>\\d+)")
                                .Replace("<dvalue18>", "(?<dvalue18>\\d+)")
                                .Replace("<dvalue19>", "(?<dvalue19>\\d+)")
                                .Replace("<dvalue20>", "(?<dvalue20>\\d+)")
                                .Replace("<dvalue21>", "(?<dvalue21>\\d+)")
                                .Replace("<dvalue22>", "(?<dvalue22>\\d+)")
                                .Replace("<dvalue23>", "(?<dvalue23>\\d+)")
                                .Replace("<dvalue24>", "(?<dvalue24>\\d+)")
                                .Replace("<dvalue25>", "(?<dvalue25>\\d+)")
                                .Replace("<dmob>", "(?<dmob>\\d+)")
                                .Replace("<dmob1>", "(?<dmob1>\\d+)")
                                .Replace("<dmob2>", "(?<dmob2>\\d+)")
                                .Replace("<dmob3>", "(?<dmob3>\\d+)")
                                .Replace("<dmob4>", "(?<dmob4>\\d+)");

                            // Both paths match against the same normalised message, so a template
                            // behaves alike whether or not it contains '|'.
                            grammerMsg = grammerMsg.ToString();
                            // <space> becomes a group starting with '^'. Without
                            // RegexOptions.Multiline, '^' matches only at the very start of the
                            // message, so the template can match only when <space> falls at the
                            // beginning. The template "<space>" alone matches any message, even an
                            // empty one, and succeeds with all fields empty. "<anytext>" alone
                            // does the same.
                            Regex regex1 = new Regex(strs, RegexOptions.IgnoreCase);
                            // As in the loop, the match may start anywhere and only the first
                            // match is used.
                            Match match1 = regex1.Match(grammerMsg);
                            // Same fixed 75-field layout as the multi-alternative path, so callers
                            // can parse both results the same way.
                            if (match1.Success == true)
                            {
                                // The first assignment is overwritten at once, so only "Success"
                                // remains before the fields are added.
                                result = "";
                                result = "Success";
                                // Neither the <space> group nor the <anytext> group is written
                                // out. They help a match succeed but add no part, so the count
                                // stays at 76.
                                result += "@@" + match1.Groups["mob"].Value.Trim();
                                result += "@@" + match1.Groups["mob1"].Value.Trim();
                                result += "@@" + match1.Groups["mob2"].Value.Trim();
                                result += "@@" + match1.Groups["mob3"].Value.Trim();
                                result += "@@" + match1.Groups["mob4"].Value.Trim();
                                result += "@@" + match1.Groups["mob5"].Value.Trim();
                                result += "@@" + match1.Groups["address"].Value.Trim();
                                result += "@@" + match1.Groups["address1"].Value.Trim();
                                result += "@@" + match1.Groups["address2"].Value.Trim();
                                result += "@@" + match1.Groups["address3"].Value.Trim();
                                result += "@@" + match1.Groups["address4"].Value.Trim();
                                result += "@@" + match1.Groups["address5"].Value.Trim();
                                result += "@@" + match1.Groups["igst"].Value.Trim();
                                result += "@@" + match1.Groups["igst1"].Value.Trim();
                                result += "@@" + match1.Groups["igst2"].Value.Trim();
                                result += "@@" + match1.Groups["igst3"].Value.Trim();
                                result += "@@" + match1.Groups["igst4"].Value.Trim();
                                result += "@@" + match1.Groups["igst5"].Value.Trim();
                                // value lands at part 19 here too. Callers need not know which
                                // path produced the result.
                                result += "@@" + match1.Groups["value"].Value.Trim();
                                result += "@@" + match1.Groups["value1"].Value.Trim();
                                result += "@@" + match1.Groups["value2"].Value.Trim();
                                result += "@@" + match1.Groups["value3"].Value.Trim();
                                result += "@@" + match1.Groups["value4"].Value.Trim();
                                result += "@@" + match1.Groups["value5"].Value.Trim();
                                result += "@@" + match1.Groups["value6"].Value.Trim();
                                result += "@@" + match1.Groups["value7"].Value.Trim();
                                result += "@@" + match1.Groups["value8"].Value.Trim();
                                result += "@@" + match1.Groups["value9"].Value.Trim();
                                result += "@@" + match1.Groups["value10"].Value.Trim();
                                result += "@@" + match1.Groups["value11"].Value.Trim();
                                result += "@@" + match1.Groups["value12"].Value.Trim();
                                result += "@@" + match1.Groups["value13"].Value.Trim();
                                result += "@@" + match1.Groups["value14"].Value.Trim();
                                result += "@@" + match1.Groups["value15"].Value.Trim();
                                result += "@@" + match1.Groups["value16"].Value.Trim();
                                result += "@@" + match1.Groups["value17"].Value.Trim();
                                result += "@@" + match1.Groups["value18"].Value.Trim();
                                result += "@@" + match1.Groups["value19"].Value.Trim();
                                result += "@@" + match1.Groups["value20"].Value.Trim();
                                result += "@@" + match1.Groups["value21"].Value.Trim();
                                result += "@@" + match1.Groups["value22"].Value.Trim();
                                result += "@@" + match1.Groups["value23"].Value.Trim();
                                result += "@@" + match1.Groups["value24"].Value.Trim();
                                result += "@@" + match1.Groups["value25"].Value.Trim();
                                // A digit placeholder has no spaces to trim, so its Trim never
                                // changes the value.
                                result += "@@" + match1.Groups["dvalue"].Value.Trim();
                                result += "@@" + match1.Groups["dvalue1"].Value.Trim();
                                result += "@@" + match1.Groups["dvalue2"].Value.Trim();
                                result += "@@" + match1.Groups["dvalue3"].Value.Trim();
                                result += "@@" + match1.Groups["dvalue4"].Value.Trim();
                                result += "@@" + match1.Groups["dvalue5"].Value.Trim();
                                result += "@@" + match1.Groups["dvalue6"].Value.Trim();
                                result += "@@" + match1.Groups["dvalue7"].Value.Trim();
                                result += "@@" + match1.Groups["dvalue8"].Value.Trim();
                                result += "@@" + match1.Groups["dvalue9"].Value.Trim();
                                result += "@@" + match1.Groups["dvalue10"].Value.Trim();
                                result += "@@" + match1.Groups["dvalue11"].Value.Trim();
                                result += "@@" + match1.Groups["dvalue12"].Value.Trim();
                                result += "@@" + match1.Groups["dvalue13"].Value.Trim();
                                result += "@@" + match1.Groups["dvalue14"].Value.Trim();
                                result += "@@" + match1.Groups["dvalue15"].Value.Trim();
                                result += "@@" + match1.Groups["dvalue16"].Value.Trim();
                                result += "@@" + match1.Groups["dvalue17"].Value.Trim();
                                result += "@@" + match1.Groups["dvalue18"].Value.Trim();
                                result += "@@" + match1.Groups["dvalue19"].Value.Trim();
                                result += "@@" + match1.Groups["dvalue20"].Value.Trim();
                                result += "@@" + match1.Groups["dvalue21"].Value.Trim();
                                result += "@@" + match1.Groups["dvalue22"].Value.Trim();
                                result += "@@" + match1.Groups["dvalue23"].Value.Trim();
                                result += "@@" + match1.Groups["dvalue24"].Value.Trim();
                                result += "@@" + match1.Groups["dvalue25"].Value.Trim();
                                result += "@@" + match1.Groups["dmob"].Value.Trim();
                                result += "@@" + match1.Groups["dmob1"].Value.Trim();
                                result += "@@" + match1.Groups["dmob2"].Value.Trim();
                                result += "@@" + match1.Groups["dmob3"].Value.Trim();
                                result += "@@" + match1.Groups["dmob4"].Value.Trim();
                                // Returning here skips the "Fail" lines below, which run only when
                                // the match did not succeed.
                                return result;
                            }
                            // A placeholder template that does not match returns "Fail" directly,
                            // without falling through to the return below.
                            result = "";
                            // The first assignment is overwritten at once, so only "Fail" remains.
                            // A single template with placeholders therefore never yields the empty
                            // string on a miss.
                            result = "Fail";
                            // This is the only way out of the placeholder branch on a miss, so the
                            // fall-through return below is never reached from it.
                            return result;
                        }
                    }
                    // Reached only when a single template without placeholders did not equal the
                    // message. The result is still the empty string set at the start.
                    return result;
                }
                // Reached only when the template is empty, which yields "".
                return result;
            }
            catch
            {
                // Any failure reports no match.
                return "Fail";
            }

        }
    }
}
