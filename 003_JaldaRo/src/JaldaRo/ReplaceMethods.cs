using System;
using System.Data.SQLite;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Clipboard = System.Windows.Forms.Clipboard;
using Console = System.Console;
using Encoding = System.Text.Encoding;
using File = System.IO.File;
using Keys = System.Windows.Forms.Keys;
using Timer = System.Windows.Forms.Timer;

namespace JaldaRo
{
    /// <summary>
    /// Holds no state. Every method reads DateTime.Now itself, so results follow the local clock
    /// and the current culture at the moment of the call; [#filepath] gives the PDF folder setting.
    /// </summary>
    public class ReplaceMethods
    {
        /// <summary>
        /// Maps one whole placeholder to the current date or time. The input is trimmed and
        /// lowercased before comparing, so " [#DATE-YYYYMMDD] " hits the same branch as
        /// "[#date-yyyyMMdd]". The first matching branch wins. Text that only contains a
        /// placeholder among other characters matches no branch and gives "".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ReturnDate(string reqData, string dateformat)
        {
            // A null reqData throws on ToLower and lands in the outer catch, so null also gives
            // "".
            try
            {
                if (reqData.ToLower().Trim() == "[#filepath]".ToLower())
                {
                    return Program.pdffilepath;
                }
                else if (reqData.ToLower().Trim() == "[#date-mm-dd-yy]".ToLower())
                {
                    // Two-digit fields: month 3, day 5 and a year ending in 24 give "03-05-24".
                    return DateTime.Now.ToString("MM-dd-yy");
                }
                else if (reqData.ToLower().Trim() == "[#date-M-d-yy]".ToLower())
                {
                    // A single M or d drops the leading zero, so the same day prints as "3-5-24".
                    // The result varies between 6 and 8 characters.
                    return DateTime.Now.ToString("M-d-yy");
                }
                else if (reqData.ToLower().Trim() == "[#date-yy-mm-dd]".ToLower())
                {
                    return DateTime.Now.ToString("yy-MM-dd");
                }
                else if (reqData.ToLower().Trim() == "[#date-yy-mm-ddUnderScore]".ToLower())
                {
                    // In these placeholder names, UnderScore selects underscores as separators.
                    // The same day gives "24_03_05".
                    return DateTime.Now.ToString("yy_MM_dd");
                }
                else if (reqData.ToLower().Trim() == "[#date-yyyy-mm-dd]".ToLower())
                {
                    // This is a fixed 10-character form. Sorting these strings as text orders them
                    // by date, because the year comes first and every field is zero-padded.
                    return DateTime.Now.ToString("yyyy-MM-dd");
                }
                else if (reqData.ToLower().Trim() == "[#date-yyyy-mm]".ToLower())
                {
                    return DateTime.Now.ToString("yyyy-MM");
                }
                else if (reqData.ToLower().Trim() == "[#date-yyyy_mm_dd]".ToLower())
                {
                    return DateTime.Now.ToString("yyyy_MM_dd");
                }
                else if (reqData.ToLower().Trim() == "[#date-yyyyUnderScoremmUnderScoreDD]".ToLower())
                {
                    // This gives the same output as the branch above, so both spellings of the
                    // placeholder are accepted.
                    return DateTime.Now.ToString("yyyy_MM_dd");
                }
                else if (reqData.ToLower().Trim() == "[#date-dd-mm-yyyy]".ToLower())
                {
                    return DateTime.Now.ToString("dd-MM-yyyy");
                }
                else if (reqData.ToLower().Trim() == "[#date-dd-m-yyyy]".ToLower())
                {
                    return DateTime.Now.ToString("dd-M-yyyy");
                }
                else if (reqData.ToLower().Trim() == "[#date-dd-m-yyyyUnderScore]".ToLower())
                {
                    return DateTime.Now.ToString("dd_M_yyyy");
                }
                else if (reqData.ToLower().Trim() == "[#date-dd-mm-yyyyUnderScore]".ToLower())
                {
                    return DateTime.Now.ToString("dd_MM_yyyy");
                }
                else if (reqData.ToLower().Trim() == "[#date-DD-MMMM]".ToLower())
                {
                    // MMMM writes the full month name of the current culture. The text and its
                    // length change with the user's language settings.
                    return DateTime.Now.ToString("dd-MMMM");
                }
                else if (reqData.ToLower().Trim() == "[#date-dd-MMMMyyyy]".ToLower())
                {
                    return DateTime.Now.ToString("dd-MMMM-yyyy");
                }
                else if (reqData.ToLower().Trim() == "[#date-dd-mm-yyyyTime]".ToLower())
                {
                    return DateTime.Now.ToString("dd-MM-yyyy_hhmmss");
                }
                else if (reqData.ToLower().Trim() == "[#date-dd-MMM-yyyyTime]".ToLower())
                {
                    // MMM is the abbreviated month name of the current culture.
                    return DateTime.Now.ToString("dd_MMM_yyyy_hh_mm_ss");
                }
                else if (reqData.ToLower().Trim() == "[#date-ddMMMyyyyTime]".ToLower())
                {
                    return DateTime.Now.ToString("ddMMMyyyy_hhmmss");
                }
                else if (reqData.ToLower().Trim() == "[#date-dd-MMMM-yyyy]".ToLower())
                {
                    return DateTime.Now.ToString("dd-MMMM-yyyy");
                }
                else if (reqData.ToLower().Trim() == "[#date-DD-MMMMTime]".ToLower())
                {
                    return DateTime.Now.ToString("dd-MMMM_hhmmss");
                }
                else if (reqData.ToLower().Trim() == "[#date-DDMMYYTime]".ToLower())
                {
                    // HH uses the 24-hour clock, so 14:07:09 becomes "140709".
                    return DateTime.Now.ToString("dd-MMMM-yyyy_HHmmss");
                }
                else if (reqData.ToLower().Trim() == "[#date-yyyy-MM]".ToLower())
                {
                    return DateTime.Now.ToString("yyyy-MM");
                }
                else if (reqData.ToLower().Trim() == "[#date-yyyyMM]".ToLower())
                {
                    return DateTime.Now.ToString("yyyyMM");
                }
                else if (reqData.ToLower().Trim() == "[#date-MMyyyy]".ToLower())
                {
                    return DateTime.Now.ToString("MMyyyy");
                }
                else if (reqData.ToLower().Trim() == "[#date-yyyyMMdd]".ToLower())
                {
                    // This gives eight digits with no separators. Month 3, day 5 of 2024 gives
                    // "20240305".
                    return DateTime.Now.ToString("yyyyMMdd");
                }
                else if (reqData.ToLower().Trim() == "[#date-MMddyyyy]".ToLower())
                {
                    return DateTime.Now.ToString("MMddyyyy");
                }
                else if (reqData.ToLower().Trim() == "[#date-ddMMyyyy]".ToLower())
                {
                    return DateTime.Now.ToString("ddMMyyyy");
                }
                else if (reqData.ToLower().Trim() == "[#date-yymmdd]".ToLower())
                {
                    return DateTime.Now.ToString("yyMMdd");
                }
                else if (reqData.ToLower().Trim() == "[#date-mmddyy]".ToLower())
                {
                    return DateTime.Now.ToString("MMddyy");
                }
                else if (reqData.ToLower().Trim() == "[#date-ddmmyy]".ToLower())
                {
                    return DateTime.Now.ToString("ddMMyy");
                }
                else if (reqData.ToLower().Trim() == "[#DateTime-D-M-yyyy hh mm ss]".ToLower())
                {
                    return DateTime.Now.ToString("d-M-yyyy hh:mm:ss");
                }
                else if (reqData.ToLower().Trim() == "[#DateShort]".ToLower())
                {
                    // An exception here skips the return and falls through to the final return "".
                    try
                    {
                        // This uses the current culture's short date pattern, so separators and
                        // field order differ between machines.
                        return DateTime.Now.ToShortDateString();
                    }
                    catch { }
                }
                else if (reqData.ToLower().Trim() == "[#DateLong]".ToLower())
                {
                    try
                    {
                        return DateTime.Now.ToLongDateString();
                    }
                    catch { }
                }
                else if (reqData.ToLower().Trim() == "[#TimeShort]".ToLower())
                {
                    try
                    {
                        // This uses the current culture's short time pattern. Whether seconds or
                        // an AM/PM marker appear depends on that culture.
                        return DateTime.Now.ToShortTimeString();
                    }
                    catch { }
                }
                else if (reqData.ToLower().Trim() == "[#TimeLong]".ToLower())
                {
                    try
                    {
                        return DateTime.Now.ToLongTimeString();
                    }
                    catch { }
                }
                else if (reqData.ToLower().Trim() == "[#date-Custom]".ToLower())
                {
                    // dateformat is read only by this branch. Every other placeholder ignores it.
                    try
                    {
                        // An invalid custom pattern throws a FormatException. The catch then falls
                        // back to the culture's default date and time text instead of returning
                        // "".
                        return DateTime.Now.ToString(dateformat);
                    }
                    catch
                    {
                        return DateTime.Now.ToString();
                    }
                }
                // This is reached when no branch matched, or when one of the culture branches
                // above threw.
                return "";
            }
            catch (Exception)
            {
                // Any exception gives "" rather than propagating to the caller.
                return "";
            }
        }

        /// <summary>
        /// Works on a whole text rather than a single placeholder. Only the five culture-based
        /// placeholders are checked first, with a case-insensitive current-culture search. The
        /// steps after them run unconditionally.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ReplaceDateFormat(string reqData)
        {
            try
            {
                if (reqData.Contains("[#date-Custom]", StringComparison.CurrentCultureIgnoreCase))
                {
                    try
                    {
                        // If this replacement throws, the catch tries again with an empty
                        // replacement. An exception from that second attempt goes to the outer
                        // catch and ends all remaining steps.
                        reqData = Regex.Replace(reqData, Regex.Escape("[#date-Custom]"), DateTime.Now.ToString(), RegexOptions.IgnoreCase);
                    }
                    catch
                    {
                        reqData = Regex.Replace(reqData, Regex.Escape("[#date-Custom]"), "", RegexOptions.IgnoreCase);
                    }
                }
                if (reqData.Contains("[#TimeLong]", StringComparison.CurrentCultureIgnoreCase))
                {
                    try
                    {
                        reqData = Regex.Replace(reqData, Regex.Escape("[#TimeLong]"), DateTime.Now.ToLongTimeString(), RegexOptions.IgnoreCase);
                    }
                    catch
                    {
                        reqData = Regex.Replace(reqData, Regex.Escape("[#TimeLong]"), "", RegexOptions.IgnoreCase);
                    }
                }
                if (reqData.Contains("[#TimeShort]", StringComparison.CurrentCultureIgnoreCase))
                {
                    try
                    {
                        reqData = Regex.Replace(reqData, Regex.Escape("[#TimeShort]"), DateTime.Now.ToShortTimeString(), RegexOptions.IgnoreCase);
                    }
                    catch
                    {
                        reqData = Regex.Replace(reqData, Regex.Escape("[#TimeShort]"), "", RegexOptions.IgnoreCase);
                    }
                }
                if (reqData.Contains("[#DateLong]", StringComparison.CurrentCultureIgnoreCase))
                {
                    try
                    {
                        reqData = Regex.Replace(reqData, Regex.Escape("[#DateLong]"), DateTime.Now.ToLongDateString(), RegexOptions.IgnoreCase);
                    }
                    catch
                    {
                        reqData = Regex.Replace(reqData, Regex.Escape("[#DateLong]"), "", RegexOptions.IgnoreCase);
                    }
                }
                if (reqData.Contains("[#DateShort]", StringComparison.CurrentCultureIgnoreCase))
                {
                    try
                    {
                        reqData = Regex.Replace(reqData, Regex.Escape("[#DateShort]"), DateTime.Now.ToShortDateString(), RegexOptions.IgnoreCase);
                    }
                    catch
                    {
                        reqData = Regex.Replace(reqData, Regex.Escape("[#DateShort]"), "", RegexOptions.IgnoreCase);
                    }
                }
                // Each step from here on has its own try. A failing step leaves the text as it was
                // before that step, and the following steps still run. Every step reads
                // DateTime.Now again, so in a text with several placeholders the values can come
                // from different instants, for example either side of a second or midnight
                // boundary.
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#filepath]"), Program.pdffilepath, RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-mm-dd-yy]"), DateTime.Now.ToString("MM-dd-yy"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-M-d-yy]"), DateTime.Now.ToString("M-d-yy"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-yy-mm-dd]"), DateTime.Now.ToString("yy-MM-dd"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-yy-mm-ddUnderScore]"), DateTime.Now.ToString("yy_MM_dd"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-yyyy-MM-dd]"), DateTime.Now.ToString("yyyy-MM-dd"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-yyyy-mm]"), DateTime.Now.ToString("yyyy-MM"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-yyyy_mm_dd]"), DateTime.Now.ToString("yyyy_MM_dd"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-yyyyUnderScoremmUnderScoreDD]"), DateTime.Now.ToString("yyyy_MM_dd"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-dd-mm-yyyy]"), DateTime.Now.ToString("dd-MM-yyyy"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-dd-m-yyyy]"), DateTime.Now.ToString("dd-M-yyyy"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-dd-m-yyyyUnderScore]"), DateTime.Now.ToString("dd_M_yyyy"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-dd-mm-yyyyUnderScore]"), DateTime.Now.ToString("dd_MM_yyyy"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-DD-MMMM]"), DateTime.Now.ToString("dd-MMMM"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-dd-MMMMyyyy]"), DateTime.Now.ToString("dd-MMMM-yyyy"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    // Unlike the 24-hour step further down, this pattern uses hh, the 12-hour
                    // clock.
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-dd-mm-yyyyTime]"), DateTime.Now.ToString("dd-MM-yyyy_hhmmss"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-dd-MMM-yyyyTime]"), DateTime.Now.ToString("dd_MMM_yyyy_hh_mm_ss"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-ddMMMyyyyTime]"), DateTime.Now.ToString("ddMMMyyyy_hhmmss"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-dd-MMMM-yyyy]"), DateTime.Now.ToString("dd-MMMM-yyyy"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-DD-MMMMTime]"), DateTime.Now.ToString("dd-MMMM_hhmmss"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-DDMMYYTime]"), DateTime.Now.ToString("dd-MMMM-yyyy_HHmmss"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-yyyy-MM]"), DateTime.Now.ToString("yyyy-MM"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-yyyyMM]"), DateTime.Now.ToString("yyyyMM"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-MMyyyy]"), DateTime.Now.ToString("MMyyyy"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-yyyyMMdd]"), DateTime.Now.ToString("yyyyMMdd"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-MMddyyyy]"), DateTime.Now.ToString("MMddyyyy"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-ddMMyyyy]"), DateTime.Now.ToString("ddMMyyyy"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-yymmdd]"), DateTime.Now.ToString("yyMMdd"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-mmddyy]"), DateTime.Now.ToString("MMddyy"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-ddmmyy]"), DateTime.Now.ToString("ddMMyy"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    // This is the last step, so anything inserted by earlier steps is already part
                    // of the text it runs on.
                    reqData = Regex.Replace(reqData, Regex.Escape("[#DateTime-D-M-yyyy hh mm ss]"), DateTime.Now.ToString("d-M-yyyy hh:mm:ss"), RegexOptions.IgnoreCase);
                }
                catch { }

                // The same instance can be reused: nothing outside reqData changes between calls.
                return reqData;
            }
            catch (Exception)
            {
                // On an exception outside the per-step try blocks, the text comes back as far as
                // it had been processed, not as it was passed in.
                return reqData;
            }
        }
        /// <summary>
        /// Runs the same steps, in the same order, as ReplaceDateFormat. It differs only in the
        /// five guard checks, which lowercase both sides with ToLower instead of passing a
        /// comparison option. A placeholder added to one list needs the same step in the other to
        /// keep both outputs alike.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ReplaceDateFormatEmail(string reqData)
        {
            try
            {
                // A null reqData throws on ToLower here, and the outer catch then returns null.
                if (reqData.ToLower().Contains("[#date-Custom]".ToLower()))
                {
                    try
                    {
                        // If this throws, the catch retries with an empty replacement. A failure
                        // there ends all later steps through the outer catch.
                        reqData = Regex.Replace(reqData, Regex.Escape("[#date-Custom]"), DateTime.Now.ToString(), RegexOptions.IgnoreCase);
                    }
                    catch
                    {
                        reqData = Regex.Replace(reqData, Regex.Escape("[#date-Custom]"), "", RegexOptions.IgnoreCase);
                    }
                }
                if (reqData.ToLower().Contains("[#TimeLong]".ToLower()))
                {
                    try
                    {
                        reqData = Regex.Replace(reqData, Regex.Escape("[#TimeLong]"), DateTime.Now.ToLongTimeString(), RegexOptions.IgnoreCase);
                    }
                    catch
                    {
                        reqData = Regex.Replace(reqData, Regex.Escape("[#TimeLong]"), "", RegexOptions.IgnoreCase);
                    }
                }
                if (reqData.ToLower().Contains("[#TimeShort]".ToLower()))
                {
                    try
                    {
                        reqData = Regex.Replace(reqData, Regex.Escape("[#TimeShort]"), DateTime.Now.ToShortTimeString(), RegexOptions.IgnoreCase);
                    }
                    catch
                    {
                        reqData = Regex.Replace(reqData, Regex.Escape("[#TimeShort]"), "", RegexOptions.IgnoreCase);
                    }
                }
                if (reqData.ToLower().Contains("[#DateLong]".ToLower()))
                {
                    try
                    {
                        reqData = Regex.Replace(reqData, Regex.Escape("[#DateLong]"), DateTime.Now.ToLongDateString(), RegexOptions.IgnoreCase);
                    }
                    catch
                    {
                        reqData = Regex.Replace(reqData, Regex.Escape("[#DateLong]"), "", RegexOptions.IgnoreCase);
                    }
                }
                if (reqData.ToLower().Contains("[#DateShort]".ToLower()))
                {
                    try
                    {
                        reqData = Regex.Replace(reqData, Regex.Escape("[#DateShort]"), DateTime.Now.ToShortDateString(), RegexOptions.IgnoreCase);
                    }
                    catch
                    {
                        reqData = Regex.Replace(reqData, Regex.Escape("[#DateShort]"), "", RegexOptions.IgnoreCase);
                    }
                }

                // As above, each step has its own try and reads the clock again. One failing step
                // does not stop the rest.
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#filepath]"), Program.pdffilepath, RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-mm-dd-yy]"), DateTime.Now.ToString("MM-dd-yy"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-M-d-yy]"), DateTime.Now.ToString("M-d-yy"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-yy-mm-dd]"), DateTime.Now.ToString("yy-MM-dd"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-yy-mm-ddUnderScore]"), DateTime.Now.ToString("yy_MM_dd"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-yyyy-MM-dd]"), DateTime.Now.ToString("yyyy-MM-dd"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-yyyy-mm]"), DateTime.Now.ToString("yyyy-MM"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-yyyy_mm_dd]"), DateTime.Now.ToString("yyyy_MM_dd"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-yyyyUnderScoremmUnderScoreDD]"), DateTime.Now.ToString("yyyy_MM_dd"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-dd-mm-yyyy]"), DateTime.Now.ToString("dd-MM-yyyy"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-dd-m-yyyy]"), DateTime.Now.ToString("dd-M-yyyy"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-dd-m-yyyyUnderScore]"), DateTime.Now.ToString("dd_M_yyyy"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-dd-mm-yyyyUnderScore]"), DateTime.Now.ToString("dd_MM_yyyy"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-DD-MMMM]"), DateTime.Now.ToString("dd-MMMM"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-dd-MMMMyyyy]"), DateTime.Now.ToString("dd-MMMM-yyyy"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-dd-mm-yyyyTime]"), DateTime.Now.ToString("dd-MM-yyyy_hhmmss"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-dd-MMM-yyyyTime]"), DateTime.Now.ToString("dd_MMM_yyyy_hh_mm_ss"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-ddMMMyyyyTime]"), DateTime.Now.ToString("ddMMMyyyy_hhmmss"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-dd-MMMM-yyyy]"), DateTime.Now.ToString("dd-MMMM-yyyy"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-DD-MMMMTime]"), DateTime.Now.ToString("dd-MMMM_hhmmss"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-DDMMYYTime]"), DateTime.Now.ToString("dd-MMMM-yyyy_HHmmss"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-yyyy-MM]"), DateTime.Now.ToString("yyyy-MM"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-yyyyMM]"), DateTime.Now.ToString("yyyyMM"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-MMyyyy]"), DateTime.Now.ToString("MMyyyy"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-yyyyMMdd]"), DateTime.Now.ToString("yyyyMMdd"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-MMddyyyy]"), DateTime.Now.ToString("MMddyyyy"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-ddMMyyyy]"), DateTime.Now.ToString("ddMMyyyy"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-yymmdd]"), DateTime.Now.ToString("yyMMdd"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-mmddyy]"), DateTime.Now.ToString("MMddyy"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#date-ddmmyy]"), DateTime.Now.ToString("ddMMyy"), RegexOptions.IgnoreCase);
                }
                catch { }
                try
                {
                    reqData = Regex.Replace(reqData, Regex.Escape("[#DateTime-D-M-yyyy hh mm ss]"), DateTime.Now.ToString("d-M-yyyy hh:mm:ss"), RegexOptions.IgnoreCase);
                }
                catch { }
                // This is the text after every step, including steps that found nothing to change.
                return reqData;
            }
            catch (Exception)
            {
                // This is the text as far as it had been processed when the exception occurred.
                return reqData;
            }
        }
    }
}
