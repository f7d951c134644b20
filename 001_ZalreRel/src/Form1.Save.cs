/*
 * Gathers every setting on this form into one string-to-string dictionary, cleaning each value as
 * it is added, and passes the whole set to SqliteDatabaseOperation.SaveParam in a single call.
 * Check boxes become "true"/"false" or "True"/"False", numeric boxes are parsed with a fixed
 * fallback on bad input, and combo and radio choices map to short codes. Folder boxes must be
 * blank or name an existing directory. A missing folder shows a message and returns before
 * SaveParam runs, so nothing from that attempt is passed on. The list SaveParam returns decides
 * whether a success or a failure message is shown.
 */
using JaldaRo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.ServiceProcess;
using System.Windows.Forms;

namespace ZalreRel
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Reads control state and shows message boxes directly, so it must run on the form's UI
        /// thread. A new dictionary is built on every call. Each key goes in once through
        /// Dictionary.Add, which throws ArgumentException if the same key is added a second time;
        /// unless an inner catch absorbs it, that exception reaches the outer catch and ends the
        /// save.
        /// </summary>
        public void save()
        {
            // Catches anything the inner blocks do not, such as a duplicate key or an exception
            // from SaveParam. Only ex.Message is shown, and SaveParam is skipped when the failure
            // happens before it.
            try
            {
                // Keys are written exactly as spelled in this method, including "qrheigth",
                // "bmpheigth" and "MargeImagePath". Changing a spelling writes a different key.
                Dictionary<string, string> aa = new Dictionary<string, string>();
                // bool.ToString() gives "True" or "False"; this first group lowercases it to
                // "true"/"false". Keys added from the PrintLog line onward keep the capitalised
                // form, so both casings appear in the saved set.
                aa.Add("checksetforegroundwindow", checksetforegroundwindow.Checked.ToString().Trim().ToLower());
                aa.Add("checkisvisible", checkisvisible.Checked.ToString().Trim().ToLower());
                aa.Add("checkisminimized", checkisminimized.Checked.ToString().Trim().ToLower());
                aa.Add("screstore", screstore.Checked.ToString().Trim().ToLower());
                aa.Add("scmaximize", scmaximize.Checked.ToString().Trim().ToLower());
                aa.Add("scminimize", scminimize.Checked.ToString().Trim().ToLower());
                aa.Add("swrestore", swrestore.Checked.ToString().Trim().ToLower());
                aa.Add("swminimize", swminimize.Checked.ToString().Trim().ToLower());
                aa.Add("swmaximize", swmaximize.Checked.ToString().Trim().ToLower());
                aa.Add("issendmessage", issendmessage.Checked.ToString().Trim().ToLower());
                aa.Add("ispostmessage", ispostmessage.Checked.ToString().Trim().ToLower());
                aa.Add("sendkeyenter", sendkeyenter.Checked.ToString().Trim().ToLower());
                aa.Add("senddownupenter", senddownupenter.Checked.ToString().Trim().ToLower());
                aa.Add("mouseclickbeforestart", mouseclickbeforestart.Checked.ToString().Trim().ToLower());
                // Delay-box rule used by every "thread...txt" box: the text is kept only if it
                // parses as an int that is at least 100 and an exact multiple of 100; every other
                // case stores "500". For example "300" is kept, "250" fails the modulo test, "50"
                // fails the lower bound, and "abc" or "" throws inside Convert.ToInt32, so the
                // catch stores "500".
                try
                {
                    // The text is parsed again for the modulo test. Both parses read the same
                    // unchanged string, so they always agree.
                    if (Convert.ToInt32(threadprocessstarttxt.Text.ToString()) >= 100)
                    {
                        if (Convert.ToInt32(threadprocessstarttxt.Text.ToString()) % 100 == 0)
                        {
                            // What is stored is the trimmed original text, not the parsed number
                            // written back out, so "0300" is saved as "0300" rather than "300".
                            aa.Add("threadprocessstarttxt", threadprocessstarttxt.Text.ToString().Trim().ToLower());
                        }
                        else
                        {
                            // "500".ToString().Trim().ToLower() is just "500"; the extra calls
                            // change nothing, and the same holds for the other literal fallbacks.
                            aa.Add("threadprocessstarttxt", "500".ToString().Trim().ToLower());
                        }
                    }
                    else
                    {
                        aa.Add("threadprocessstarttxt", "500".ToString().Trim().ToLower());
                    }
                }
                catch
                {
                    // Reached on FormatException (non-numeric or empty text) or OverflowException
                    // (beyond int range). Either way this key still gets a value, so the
                    // dictionary always has it.
                    aa.Add("threadprocessstarttxt", "500".ToString().Trim().ToLower());
                }
                // Coordinates have no range or step rule. Any int, negative or zero included, is
                // parsed and written back as a number, so " 0150 " becomes "150". Unparseable text
                // falls back to "200".
                try
                {
                    aa.Add("mousepointx", Convert.ToInt32(mousepointx.Text.ToString().Trim().ToLower()).ToString());
                }
                catch
                {
                    // The fallback is applied without any message, so a typo in the X box is saved
                    // as 200.
                    aa.Add("mousepointx", "200".ToString().Trim().ToLower());
                }
                // Same parse, reformatting and "200" fallback as the X coordinate, under its own
                // key.
                try
                {
                    aa.Add("mousepointy", Convert.ToInt32(mousepointy.Text.ToString().Trim().ToLower()).ToString());
                }
                catch
                {
                    aa.Add("mousepointy", "200".ToString().Trim().ToLower());
                }
                // Click delay: "1000" is stored as is, while "999" passes the lower bound but
                // fails the modulo test and becomes "500".
                try
                {
                    if (Convert.ToInt32(threadmouseclicktxt.Text.ToString()) >= 100)
                    {
                        if (Convert.ToInt32(threadmouseclicktxt.Text.ToString()) % 100 == 0)
                        {
                            aa.Add("threadmouseclicktxt", threadmouseclicktxt.Text.ToString().Trim().ToLower());
                        }
                        else
                        {
                            aa.Add("threadmouseclicktxt", "500".ToString().Trim().ToLower());
                        }
                    }
                    else
                    {
                        aa.Add("threadmouseclicktxt", "500".ToString().Trim().ToLower());
                    }
                }
                catch
                {
                    aa.Add("threadmouseclicktxt", "500".ToString().Trim().ToLower());
                }
                // The minimise delay is validated on its own. "700" is kept; "-100" parses but
                // fails the >= 100 test and becomes "500".
                try
                {
                    if (Convert.ToInt32(threadswminimizetxt.Text.ToString()) >= 100)
                    {
                        if (Convert.ToInt32(threadswminimizetxt.Text.ToString()) % 100 == 0)
                        {
                            aa.Add("threadswminimizetxt", threadswminimizetxt.Text.ToString().Trim().ToLower());
                        }
                        else
                        {
                            aa.Add("threadswminimizetxt", "500".ToString().Trim().ToLower());
                        }
                    }
                    else
                    {
                        aa.Add("threadswminimizetxt", "500".ToString().Trim().ToLower());
                    }
                }
                catch
                {
                    aa.Add("threadswminimizetxt", "500".ToString().Trim().ToLower());
                }
                // "100", the smallest accepted value, is kept; "150" becomes "500".
                try
                {
                    if (Convert.ToInt32(threadswmaximizetxt.Text.ToString()) >= 100)
                    {
                        if (Convert.ToInt32(threadswmaximizetxt.Text.ToString()) % 100 == 0)
                        {
                            aa.Add("threadswmaximizetxt", threadswmaximizetxt.Text.ToString().Trim().ToLower());
                        }
                        else
                        {
                            aa.Add("threadswmaximizetxt", "500".ToString().Trim().ToLower());
                        }
                    }
                    else
                    {
                        aa.Add("threadswmaximizetxt", "500".ToString().Trim().ToLower());
                    }
                }
                catch
                {
                    aa.Add("threadswmaximizetxt", "500".ToString().Trim().ToLower());
                }
                // Convert.ToInt32 accepts surrounding spaces, so " 400 " passes both tests and is
                // stored trimmed as "400".
                try
                {
                    if (Convert.ToInt32(threadswrestoretxt.Text.ToString()) >= 100)
                    {
                        if (Convert.ToInt32(threadswrestoretxt.Text.ToString()) % 100 == 0)
                        {
                            aa.Add("threadswrestoretxt", threadswrestoretxt.Text.ToString().Trim().ToLower());
                        }
                        else
                        {
                            aa.Add("threadswrestoretxt", "500".ToString().Trim().ToLower());
                        }
                    }
                    else
                    {
                        aa.Add("threadswrestoretxt", "500".ToString().Trim().ToLower());
                    }
                }
                catch
                {
                    aa.Add("threadswrestoretxt", "500".ToString().Trim().ToLower());
                }
                // "600" is kept. "1.5" is not an integer string, so Convert.ToInt32 throws
                // FormatException and the catch stores "500".
                try
                {
                    if (Convert.ToInt32(threadscminimizetxt.Text.ToString()) >= 100)
                    {
                        if (Convert.ToInt32(threadscminimizetxt.Text.ToString()) % 100 == 0)
                        {
                            aa.Add("threadscminimizetxt", threadscminimizetxt.Text.ToString().Trim().ToLower());
                        }
                        else
                        {
                            aa.Add("threadscminimizetxt", "500".ToString().Trim().ToLower());
                        }
                    }
                    else
                    {
                        aa.Add("threadscminimizetxt", "500".ToString().Trim().ToLower());
                    }
                }
                catch
                {
                    aa.Add("threadscminimizetxt", "500".ToString().Trim().ToLower());
                }
                // "900" is kept, and "901" becomes "500" because 901 % 100 is 1.
                try
                {
                    if (Convert.ToInt32(threadscmaximizetxt.Text.ToString()) >= 100)
                    {
                        if (Convert.ToInt32(threadscmaximizetxt.Text.ToString()) % 100 == 0)
                        {
                            aa.Add("threadscmaximizetxt", threadscmaximizetxt.Text.ToString().Trim().ToLower());
                        }
                        else
                        {
                            aa.Add("threadscmaximizetxt", "500".ToString().Trim().ToLower());
                        }
                    }
                    else
                    {
                        aa.Add("threadscmaximizetxt", "500".ToString().Trim().ToLower());
                    }
                }
                catch
                {
                    aa.Add("threadscmaximizetxt", "500".ToString().Trim().ToLower());
                }
                // A cleared box throws on parse and saves "500", never an empty value.
                try
                {
                    if (Convert.ToInt32(threadscrestoretxt.Text.ToString()) >= 100)
                    {
                        if (Convert.ToInt32(threadscrestoretxt.Text.ToString()) % 100 == 0)
                        {
                            aa.Add("threadscrestoretxt", threadscrestoretxt.Text.ToString().Trim().ToLower());
                        }
                        else
                        {
                            aa.Add("threadscrestoretxt", "500".ToString().Trim().ToLower());
                        }
                    }
                    else
                    {
                        aa.Add("threadscrestoretxt", "500".ToString().Trim().ToLower());
                    }
                }
                catch
                {
                    aa.Add("threadscrestoretxt", "500".ToString().Trim().ToLower());
                }
                // There is no upper limit except int range, so "20000" or any larger multiple of
                // 100 up to 2147483600 is kept.
                try
                {
                    if (Convert.ToInt32(threadcheckisminimizedtxt.Text.ToString()) >= 100)
                    {
                        if (Convert.ToInt32(threadcheckisminimizedtxt.Text.ToString()) % 100 == 0)
                        {
                            aa.Add("threadcheckisminimizedtxt", threadcheckisminimizedtxt.Text.ToString().Trim().ToLower());
                        }
                        else
                        {
                            aa.Add("threadcheckisminimizedtxt", "500".ToString().Trim().ToLower());
                        }
                    }
                    else
                    {
                        aa.Add("threadcheckisminimizedtxt", "500".ToString().Trim().ToLower());
                    }
                }
                catch
                {
                    aa.Add("threadcheckisminimizedtxt", "500".ToString().Trim().ToLower());
                }
                // "2147483648" is one past int.MaxValue, so Convert.ToInt32 throws
                // OverflowException and "500" is stored.
                try
                {
                    if (Convert.ToInt32(threadcheckisvisibletxt.Text.ToString()) >= 100)
                    {
                        if (Convert.ToInt32(threadcheckisvisibletxt.Text.ToString()) % 100 == 0)
                        {
                            aa.Add("threadcheckisvisibletxt", threadcheckisvisibletxt.Text.ToString().Trim().ToLower());
                        }
                        else
                        {
                            aa.Add("threadcheckisvisibletxt", "500".ToString().Trim().ToLower());
                        }
                    }
                    else
                    {
                        aa.Add("threadcheckisvisibletxt", "500".ToString().Trim().ToLower());
                    }
                }
                catch
                {
                    aa.Add("threadcheckisvisibletxt", "500".ToString().Trim().ToLower());
                }
                // A leading plus sign parses, so "+200" passes both tests and is stored as "+200",
                // because the original text is kept.
                try
                {
                    if (Convert.ToInt32(threadchecksetforegroundwindowtxt.Text.ToString()) >= 100)
                    {
                        if (Convert.ToInt32(threadchecksetforegroundwindowtxt.Text.ToString()) % 100 == 0)
                        {
                            aa.Add("threadchecksetforegroundwindowtxt", threadchecksetforegroundwindowtxt.Text.ToString().Trim().ToLower());
                        }
                        else
                        {
                            aa.Add("threadchecksetforegroundwindowtxt", "500".ToString().Trim().ToLower());
                        }
                    }
                    else
                    {
                        aa.Add("threadchecksetforegroundwindowtxt", "500".ToString().Trim().ToLower());
                    }
                }
                catch
                {
                    aa.Add("threadchecksetforegroundwindowtxt", "500".ToString().Trim().ToLower());
                }

                // The before and after boxes around image copy are separate keys checked on their
                // own; a bad value in one falls back to "500" without affecting the other.
                try
                {
                    if (Convert.ToInt32(threadbeforeimagecopytxt.Text.ToString()) >= 100)
                    {
                        if (Convert.ToInt32(threadbeforeimagecopytxt.Text.ToString()) % 100 == 0)
                        {
                            aa.Add("threadbeforeimagecopytxt", threadbeforeimagecopytxt.Text.ToString().Trim().ToLower());
                        }
                        else
                        {
                            aa.Add("threadbeforeimagecopytxt", "500".ToString().Trim().ToLower());
                        }
                    }
                    else
                    {
                        aa.Add("threadbeforeimagecopytxt", "500".ToString().Trim().ToLower());
                    }
                }
                catch
                {
                    aa.Add("threadbeforeimagecopytxt", "500".ToString().Trim().ToLower());
                }
                // "800" is kept here even if the matching before box held "850" and fell back to
                // "500".
                try
                {
                    if (Convert.ToInt32(threadafterimagecopytxt.Text.ToString()) >= 100)
                    {
                        if (Convert.ToInt32(threadafterimagecopytxt.Text.ToString()) % 100 == 0)
                        {
                            aa.Add("threadafterimagecopytxt", threadafterimagecopytxt.Text.ToString().Trim().ToLower());
                        }
                        else
                        {
                            aa.Add("threadafterimagecopytxt", "500".ToString().Trim().ToLower());
                        }
                    }
                    else
                    {
                        aa.Add("threadafterimagecopytxt", "500".ToString().Trim().ToLower());
                    }
                }
                catch
                {
                    aa.Add("threadafterimagecopytxt", "500".ToString().Trim().ToLower());
                }


                // Image paste pair. "1200" is kept, "1250" becomes "500".
                try
                {
                    if (Convert.ToInt32(threadbeforeimagepastetxt.Text.ToString()) >= 100)
                    {
                        if (Convert.ToInt32(threadbeforeimagepastetxt.Text.ToString()) % 100 == 0)
                        {
                            aa.Add("threadbeforeimagepastetxt", threadbeforeimagepastetxt.Text.ToString().Trim().ToLower());
                        }
                        else
                        {
                            aa.Add("threadbeforeimagepastetxt", "500".ToString().Trim().ToLower());
                        }
                    }
                    else
                    {
                        aa.Add("threadbeforeimagepastetxt", "500".ToString().Trim().ToLower());
                    }
                }
                catch
                {
                    aa.Add("threadbeforeimagepastetxt", "500".ToString().Trim().ToLower());
                }
                // Separate key from the before-paste box, with the same 100-step rule.
                try
                {
                    if (Convert.ToInt32(threadafterimagepastetxt.Text.ToString()) >= 100)
                    {
                        if (Convert.ToInt32(threadafterimagepastetxt.Text.ToString()) % 100 == 0)
                        {
                            aa.Add("threadafterimagepastetxt", threadafterimagepastetxt.Text.ToString().Trim().ToLower());
                        }
                        else
                        {
                            aa.Add("threadafterimagepastetxt", "500".ToString().Trim().ToLower());
                        }
                    }
                    else
                    {
                        aa.Add("threadafterimagepastetxt", "500".ToString().Trim().ToLower());
                    }
                }
                catch
                {
                    aa.Add("threadafterimagepastetxt", "500".ToString().Trim().ToLower());
                }


                // Caption copy pair. A tab or space-only box fails to parse and stores "500".
                try
                {
                    if (Convert.ToInt32(threadbeforecaptioncopytxt.Text.ToString()) >= 100)
                    {
                        if (Convert.ToInt32(threadbeforecaptioncopytxt.Text.ToString()) % 100 == 0)
                        {
                            aa.Add("threadbeforecaptioncopytxt", threadbeforecaptioncopytxt.Text.ToString().Trim().ToLower());
                        }
                        else
                        {
                            aa.Add("threadbeforecaptioncopytxt", "500".ToString().Trim().ToLower());
                        }
                    }
                    else
                    {
                        aa.Add("threadbeforecaptioncopytxt", "500".ToString().Trim().ToLower());
                    }
                }
                catch
                {
                    aa.Add("threadbeforecaptioncopytxt", "500".ToString().Trim().ToLower());
                }
                // "3000" is kept; "3050" becomes "500".
                try
                {
                    if (Convert.ToInt32(threadaftercaptioncopytxt.Text.ToString()) >= 100)
                    {
                        if (Convert.ToInt32(threadaftercaptioncopytxt.Text.ToString()) % 100 == 0)
                        {
                            aa.Add("threadaftercaptioncopytxt", threadaftercaptioncopytxt.Text.ToString().Trim().ToLower());
                        }
                        else
                        {
                            aa.Add("threadaftercaptioncopytxt", "500".ToString().Trim().ToLower());
                        }
                    }
                    else
                    {
                        aa.Add("threadaftercaptioncopytxt", "500".ToString().Trim().ToLower());
                    }
                }
                catch
                {
                    aa.Add("threadaftercaptioncopytxt", "500".ToString().Trim().ToLower());
                }


                // Caption paste pair, each box checked on its own under the same rule.
                try
                {
                    if (Convert.ToInt32(threadbeforecaptionpastetxt.Text.ToString()) >= 100)
                    {
                        if (Convert.ToInt32(threadbeforecaptionpastetxt.Text.ToString()) % 100 == 0)
                        {
                            aa.Add("threadbeforecaptionpastetxt", threadbeforecaptionpastetxt.Text.ToString().Trim().ToLower());
                        }
                        else
                        {
                            aa.Add("threadbeforecaptionpastetxt", "500".ToString().Trim().ToLower());
                        }
                    }
                    else
                    {
                        aa.Add("threadbeforecaptionpastetxt", "500".ToString().Trim().ToLower());
                    }
                }
                catch
                {
                    aa.Add("threadbeforecaptionpastetxt", "500".ToString().Trim().ToLower());
                }
                // "99" is below the lower bound and becomes "500" even though it is an integer.
                try
                {
                    if (Convert.ToInt32(threadaftercaptionpastetxt.Text.ToString()) >= 100)
                    {
                        if (Convert.ToInt32(threadaftercaptionpastetxt.Text.ToString()) % 100 == 0)
                        {
                            aa.Add("threadaftercaptionpastetxt", threadaftercaptionpastetxt.Text.ToString().Trim().ToLower());
                        }
                        else
                        {
                            aa.Add("threadaftercaptionpastetxt", "500".ToString().Trim().ToLower());
                        }
                    }
                    else
                    {
                        aa.Add("threadaftercaptionpastetxt", "500".ToString().Trim().ToLower());
                    }
                }
                catch
                {
                    aa.Add("threadaftercaptionpastetxt", "500".ToString().Trim().ToLower());
                }

                // Message copy pair. "1500" is kept, "1550" becomes "500".
                try
                {
                    if (Convert.ToInt32(threadbeforemsgcopytxt.Text.ToString()) >= 100)
                    {
                        if (Convert.ToInt32(threadbeforemsgcopytxt.Text.ToString()) % 100 == 0)
                        {
                            aa.Add("threadbeforemsgcopytxt", threadbeforemsgcopytxt.Text.ToString().Trim().ToLower());
                        }
                        else
                        {
                            aa.Add("threadbeforemsgcopytxt", "500".ToString().Trim().ToLower());
                        }
                    }
                    else
                    {
                        aa.Add("threadbeforemsgcopytxt", "500".ToString().Trim().ToLower());
                    }
                }
                catch
                {
                    aa.Add("threadbeforemsgcopytxt", "500".ToString().Trim().ToLower());
                }
                // Separate key, same rule; "600" is saved as "600".
                try
                {
                    if (Convert.ToInt32(threadaftermsgcopytxt.Text.ToString()) >= 100)
                    {
                        if (Convert.ToInt32(threadaftermsgcopytxt.Text.ToString()) % 100 == 0)
                        {
                            aa.Add("threadaftermsgcopytxt", threadaftermsgcopytxt.Text.ToString().Trim().ToLower());
                        }
                        else
                        {
                            aa.Add("threadaftermsgcopytxt", "500".ToString().Trim().ToLower());
                        }
                    }
                    else
                    {
                        aa.Add("threadaftermsgcopytxt", "500".ToString().Trim().ToLower());
                    }
                }
                catch
                {
                    aa.Add("threadaftermsgcopytxt", "500".ToString().Trim().ToLower());
                }


                // Message paste pair. "0100" parses to 100, passes both tests and is stored as the
                // original "0100".
                try
                {
                    if (Convert.ToInt32(threadbeforemsgpastetxt.Text.ToString()) >= 100)
                    {
                        if (Convert.ToInt32(threadbeforemsgpastetxt.Text.ToString()) % 100 == 0)
                        {
                            aa.Add("threadbeforemsgpastetxt", threadbeforemsgpastetxt.Text.ToString().Trim().ToLower());
                        }
                        else
                        {
                            aa.Add("threadbeforemsgpastetxt", "500".ToString().Trim().ToLower());
                        }
                    }
                    else
                    {
                        aa.Add("threadbeforemsgpastetxt", "500".ToString().Trim().ToLower());
                    }
                }
                catch
                {
                    aa.Add("threadbeforemsgpastetxt", "500".ToString().Trim().ToLower());
                }
                // "2000" is kept; "2001" becomes "500".
                try
                {
                    if (Convert.ToInt32(threadaftermsgpastetxt.Text.ToString()) >= 100)
                    {
                        if (Convert.ToInt32(threadaftermsgpastetxt.Text.ToString()) % 100 == 0)
                        {
                            aa.Add("threadaftermsgpastetxt", threadaftermsgpastetxt.Text.ToString().Trim().ToLower());
                        }
                        else
                        {
                            aa.Add("threadaftermsgpastetxt", "500".ToString().Trim().ToLower());
                        }
                    }
                    else
                    {
                        aa.Add("threadaftermsgpastetxt", "500".ToString().Trim().ToLower());
                    }
                }
                catch
                {
                    aa.Add("threadaftermsgpastetxt", "500".ToString().Trim().ToLower());
                }


                // Send-enter pair, the last of the delay boxes. "400" is kept.
                try
                {
                    if (Convert.ToInt32(threadbeforesendentertxt.Text.ToString()) >= 100)
                    {
                        if (Convert.ToInt32(threadbeforesendentertxt.Text.ToString()) % 100 == 0)
                        {
                            aa.Add("threadbeforesendentertxt", threadbeforesendentertxt.Text.ToString().Trim().ToLower());
                        }
                        else
                        {
                            aa.Add("threadbeforesendentertxt", "500".ToString().Trim().ToLower());
                        }
                    }
                    else
                    {
                        aa.Add("threadbeforesendentertxt", "500".ToString().Trim().ToLower());
                    }
                }
                catch
                {
                    aa.Add("threadbeforesendentertxt", "500".ToString().Trim().ToLower());
                }
                // "-500" is a multiple of 100 but below 100, so the fallback "500" is stored
                // instead.
                try
                {
                    if (Convert.ToInt32(threadaftersendentertxt.Text.ToString()) >= 100)
                    {
                        if (Convert.ToInt32(threadaftersendentertxt.Text.ToString()) % 100 == 0)
                        {
                            aa.Add("threadaftersendentertxt", threadaftersendentertxt.Text.ToString().Trim().ToLower());
                        }
                        else
                        {
                            aa.Add("threadaftersendentertxt", "500".ToString().Trim().ToLower());
                        }
                    }
                    else
                    {
                        aa.Add("threadaftersendentertxt", "500".ToString().Trim().ToLower());
                    }
                }
                catch
                {
                    aa.Add("threadaftersendentertxt", "500".ToString().Trim().ToLower());
                }
                // With nothing selected the value is an empty string. Otherwise the item text is
                // lowercased and trimmed, so an item shown as "Abc " is saved as "abc".
                if (whatsapplogic.SelectedItem == null)
                {
                    aa.Add("whatsapplogic", "".ToString().ToLower().Trim());
                }
                else
                {
                    aa.Add("whatsapplogic", whatsapplogic.SelectedItem.ToString().ToLower().Trim());
                }
                // The multi-line list is flattened onto one line: each Environment.NewLine ("\r\n"
                // on Windows) becomes "@@", so "111\r\n222" is saved as "111@@222".
                string datagridview = "";
                // An empty box skips the replacement and saves "".
                if (mobilelistmultiple.Text.ToString() != "")
                {
                    datagridview = mobilelistmultiple.Text.ToString().Replace(Environment.NewLine, "@@");
                }
                // Trim runs after the replacement and does not remove "@", so a trailing line
                // break leaves a trailing "@@": "111\r\n222\r\n" becomes "111@@222@@".
                aa.Add("mobilelistmultiple", datagridview.ToString().Trim());
                aa.Add("wcenable", wcenable.Checked.ToString().Trim().ToLower());
                // Line breaks are removed with no separator, first "\r\n" and then any bare "\n";
                // a lone "\r" is left in place. Unlike most keys, the filter text is neither
                // trimmed nor lowercased.
                aa.Add("filefilter", watchfolderfilefiltertxt.Text.ToString().Replace(Environment.NewLine, "").Replace("\n", ""));
                aa.Add("confirmdialogmultiplesend", confirmdialogmultiplesend.Checked.ToString().ToLower().Trim());
                aa.Add("confirmwhatsappsend", confirmwhatsappsend.Checked.ToString().ToLower().Trim());
                aa.Add("confirmsendemail", confirmsendemail.Checked.ToString().ToLower().Trim());
                aa.Add("generatepdf2text", generatepdf2text.Checked.ToString().ToLower().Trim());
                aa.Add("multiplesendmob", multiplesendmob.Checked.ToString().ToLower().ToString().Trim());
                // Paste time accepts any int, negative or zero included, with no 100-step rule;
                // only unparseable text falls back to "500".
                try
                {
                    aa.Add("pastetime", Convert.ToInt32(pastetime.Text.ToString()).ToString().Trim());
                }
                catch
                {
                    aa.Add("pastetime", "500".ToString().Trim());
                }
                aa.Add("whwatsappthirdparty", whwatsappthirdparty.Checked.ToString().ToLower().Trim());
                // "Vertically" maps to "v", "Horizontally" to "h", any other selected item to "",
                // and no selection to "v". Both sides are lowercased before comparing, so
                // "VERTICALLY" also matches.
                if (whatsapppdftoimagecombo.SelectedItem != null)
                {
                    if (whatsapppdftoimagecombo.SelectedItem.ToString().ToLower().Trim() == "Vertically".ToLower())
                    {
                        aa.Add("PdfToImageFormat", "v");
                    }
                    else if (whatsapppdftoimagecombo.SelectedItem.ToString().ToLower().Trim() == "Horizontally".ToLower())
                    {
                        aa.Add("PdfToImageFormat", "h");
                    }
                    else
                    {
                        aa.Add("PdfToImageFormat", "");
                    }
                }
                else
                {
                    // No selection gives "v", while an unrecognised selection gives an empty
                    // string.
                    aa.Add("PdfToImageFormat", "v");
                }
                // "Advance" in any letter case gives "2"; any other item, or no selection, gives
                // "1".
                if(whatsappsendcombo.SelectedItem!=null)
                {
                    if (whatsappsendcombo.SelectedItem.ToString().ToLower().Trim() == "Advance".ToLower())
                    {
                        aa.Add("SendMsgMethod","2");
                    }
                    else
                    {
                        aa.Add("SendMsgMethod", "1");
                    }
                }
                else
                {
                    aa.Add("SendMsgMethod", "1");
                }
                // The printer name is lowercased, so the saved text may differ in case from the
                // name shown in the list; no selection stores "".
                if (printernamecombo.SelectedItem != null)
                {
                    aa.Add("defaultchainprinter", printernamecombo.SelectedItem.ToString().ToLower().Trim());
                }
                else
                {
                    aa.Add("defaultchainprinter", "".ToString().ToLower().Trim());
                }
                // Folder rule used by every path box below: text that is blank after trimming gets
                // a default, and any other text must pass Directory.Exists. The default path is
                // only written as text; it is not checked or created here.
                if (pdffiletxt.Text.ToString().Trim() != "")
                {
                    // The existence check and the stored value both use the untrimmed text; the
                    // trimmed form is used only to test for blank.
                    if (Directory.Exists(pdffiletxt.Text.ToString()))
                    {
                        aa.Add("PdfFilePath", pdffiletxt.Text.ToString());
                    }
                    else
                    {
                        // For a missing folder, the tab holding the box is brought forward and the
                        // box focused before the message, then return skips the rest, SaveParam
                        // included. Paths are checked in order, so only the first missing one is
                        // reported.
                        tabControl1.SelectedTab = tabControl1.TabPages["tabPage3"];
                        pdffiletxt.Focus();
                        MessageBox.Show("pdf file path does not exist.Update fail");
                        return;
                    }
                }
                else
                {
                    // The default is built by joining the startup folder and a fixed name with a
                    // backslash, so a startup folder D gives D\PDF.
                    aa.Add("PdfFilePath", Application.StartupPath.ToString() + "\\" + "PDF");
                }
                // The image folder follows the same rule, defaulting to the "Image" folder under
                // the startup folder.
                if (imagepathtxt.Text.ToString().Trim() != "")
                {
                    if (Directory.Exists(imagepathtxt.Text.ToString()))
                    {
                        aa.Add("PdfToImagePath", imagepathtxt.Text.ToString());
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabControl1.TabPages["tabPage3"];
                        imagepathtxt.Focus();
                        MessageBox.Show("image file path does not exist.Update fail");
                        return;
                    }
                }
                else
                {
                    aa.Add("PdfToImagePath", Application.StartupPath.ToString() + "\\" + "Image");
                }
                // The bmp folder follows the same rule; its default is "BMP" under the startup
                // folder.
                if (BmpPathtxt.Text.ToString().Trim() != "")
                {
                    if (Directory.Exists(BmpPathtxt.Text.ToString()))
                    {
                        aa.Add("BMPPath", BmpPathtxt.Text.ToString());
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabControl1.TabPages["tabPage3"];
                        BmpPathtxt.Focus();
                        MessageBox.Show("bmp file path does not exist.Update fail");
                        return;
                    }
                }
                else
                {
                    aa.Add("BMPPath", Application.StartupPath.ToString() + "\\" + "BMP");
                }
                // Stored under "MargeImagePath", spelled as written, with default "MargeImage".
                if (margeimagetxt.Text.ToString().Trim() != "")
                {
                    if (Directory.Exists(margeimagetxt.Text.ToString()))
                    {
                        aa.Add("MargeImagePath", margeimagetxt.Text.ToString());
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabControl1.TabPages["tabPage3"];
                        margeimagetxt.Focus();
                        MessageBox.Show("marge image file path does not exist.Update fail");
                        return;
                    }
                }
                else
                {
                    aa.Add("MargeImagePath", Application.StartupPath.ToString() + "\\" + "MargeImage");
                }
                // The QR folder follows the same rule, with default "QR".
                if (QrPathtxt.Text.ToString().Trim() != "")
                {
                    if (Directory.Exists(QrPathtxt.Text.ToString()))
                    {
                        aa.Add("QRPath", QrPathtxt.Text.ToString());
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabControl1.TabPages["tabPage3"];
                        QrPathtxt.Focus();
                        MessageBox.Show("Qr file path does not exist.Update fail");
                        return;
                    }
                }
                else
                {
                    aa.Add("QRPath", Application.StartupPath.ToString() + "\\" + "QR");
                }
                // The key is the lowercase "textfilepathtxt", not the control's mixed-case name;
                // the default is "TXT" under the startup folder.
                if (TextFilePathtxt.Text.ToString().Trim() != "")
                {
                    if (Directory.Exists(TextFilePathtxt.Text.ToString()))
                    {
                        aa.Add("textfilepathtxt", TextFilePathtxt.Text.ToString());
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabControl1.TabPages["tabPage3"];
                        TextFilePathtxt.Focus();
                        MessageBox.Show("Text file path does not exist.Update fail");
                        return;
                    }
                }
                else
                {
                    aa.Add("textfilepathtxt", Application.StartupPath.ToString() + "\\" + "TXT");
                }
                // Unlike the folders above, a blank watch folder stores "" instead of a default
                // path, and a missing one opens tabPage15 rather than tabPage3.
                if (watchFolderPath.Text.ToString().Trim() != "")
                {
                    if (Directory.Exists(watchFolderPath.Text.ToString()))
                    {
                        aa.Add("watchfolderpath", watchFolderPath.Text.ToString());
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabControl1.TabPages["tabPage15"];
                        watchFolderPath.Focus();
                        MessageBox.Show("watch folder path does not exist.Update fail");
                        return;
                    }
                }
                else
                {
                    aa.Add("watchfolderpath", "");
                }
                // A missing log folder opens tabPage6; a blank box defaults to "LogFile" under the
                // startup folder.
                if (logpathtxt.Text.ToString().Trim() != "")
                {
                    if (Directory.Exists(logpathtxt.Text.ToString()))
                    {
                        aa.Add("LogFilePath", logpathtxt.Text.ToString());
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabControl1.TabPages["tabPage6"];
                        logpathtxt.Focus();
                        MessageBox.Show("log file path does not exist.Update fail");
                        return;
                    }
                }
                else
                {
                    aa.Add("LogFilePath", Application.StartupPath.ToString() + "\\" + "LogFile");
                }
                // Despite the key name, this box is checked with Directory.Exists, so it must name
                // a folder, not a file; blank stores "" and a missing folder opens tabPage4.
                if (deviceexepath.Text.ToString().Trim() != "")
                {
                    if (Directory.Exists(deviceexepath.Text.ToString()))
                    {
                        aa.Add("deviceexepath", deviceexepath.Text.ToString());
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabControl1.TabPages["tabPage4"];
                        deviceexepath.Focus();
                        MessageBox.Show("device exe file path does not exist.Update fail");
                        return;
                    }
                }
                else
                {
                    aa.Add("deviceexepath", "".ToString());
                }
                // A selected item that is not blank is stored as shown, without trim or lowercase;
                // a blank item or no selection stores "A4".
                try
                {
                    if (papersizetxt.SelectedItem != null)
                    {
                        if (papersizetxt.SelectedItem.ToString().Trim() != "")
                        {
                            aa.Add("papersize", papersizetxt.SelectedItem.ToString());
                        }
                        else
                        {
                            aa.Add("papersize", "A4".ToString());
                        }
                    }
                    else
                    {
                        aa.Add("papersize", "A4".ToString());
                    }
                }
                catch
                {
                    aa.Add("papersize", "A4".ToString());
                }
                // From here on, check box values keep the capitalised "True"/"False" from
                // bool.ToString().
                aa.Add("PrintLog", logchk.Checked.ToString());
                aa.Add("enabledisplayqr", displayqrchk.Checked.ToString());
                aa.Add("OpenMobDialog", whatsappopenmobilechk.Checked.ToString());
                aa.Add("EnableWhatsApp", whatsappchk.Checked.ToString());
                aa.Add("UploadFile", cloudchk.Checked.ToString());
                // The URL is stored exactly as typed, with no format check and no trim.
                aa.Add("UploadFileUrl", cloudurltxt.Text.ToString());
                // "GET" is stored only when that radio is checked; anything else, including
                // neither radio checked, stores "POST".
                if (cloudgetradio.Checked)
                {
                    aa.Add("UploadFileUrlMethod", "GET".ToString());
                }
                else
                {
                    aa.Add("UploadFileUrlMethod", "POST".ToString());
                }
                // The timeout accepts any int with no range check; unparseable text stores "120".
                try
                {
                    aa.Add("UploadFileUrlTimeOut", Convert.ToInt32(cloudtimeouttxt.Text.ToString()).ToString());
                }
                catch
                {
                    aa.Add("UploadFileUrlTimeOut", "120".ToString());
                }
                // "app" and "device" come from their own radios; "both" is the fallback whenever
                // neither of those two is checked.
                if (displayqrredio.Checked)
                {
                    aa.Add("DisplayQRType", "app".ToString());
                }
                else if (displayqrdeviceeredio.Checked)
                {
                    aa.Add("DisplayQRType", "device".ToString());
                }
                else
                {
                    aa.Add("DisplayQRType", "both".ToString());
                }
                // "async" when that radio is checked, otherwise "command".
                if (NotiAsyncRadio.Checked)
                {
                    aa.Add("notisendtype", "async".ToString());
                }
                else
                {
                    aa.Add("notisendtype", "command".ToString());
                }
                // The two values differ in case ("Async" against "sync") and are saved exactly as
                // written.
                if (displayasynccommandchk.Checked)
                {
                    aa.Add("CommandType", "Async".ToString());
                }
                else
                {
                    aa.Add("CommandType", "sync".ToString());
                }
                // QR width and height accept any parsed int, so 0 or a negative size is saved as
                // is; bad text gives "300".
                try
                {
                    aa.Add("qrwidth", Convert.ToInt32(qrwtxt.Text.ToString()).ToString());
                }
                catch
                {
                    aa.Add("qrwidth", "300".ToString());
                }

                // Stored under the key "qrheigth", spelled as written.
                try
                {
                    aa.Add("qrheigth", Convert.ToInt32(qrhtxt.Text.ToString()).ToString());
                }
                catch
                {
                    aa.Add("qrheigth", "300".ToString());
                }
                // Margins fall back to "0" when the text does not parse.
                try
                {
                    aa.Add("qrmargin", Convert.ToInt32(qrmargintxt.Text.ToString()).ToString());
                }
                catch
                {
                    aa.Add("qrmargin", "0".ToString());
                }

                try
                {
                    aa.Add("bmpmargin", Convert.ToInt32(bmpmargintxt.Text.ToString()).ToString());
                }
                catch
                {
                    aa.Add("bmpmargin", "0".ToString());
                }

                // The bmp size falls back to width "120" and, on the next key, height "91";
                // neither is range-checked.
                try
                {
                    aa.Add("bmpwidth", Convert.ToInt32(bmpwtxt.Text.ToString()).ToString());
                }
                catch
                {
                    aa.Add("bmpwidth", "120".ToString());
                }
                try
                {
                    aa.Add("bmpheigth", Convert.ToInt32(bmphtxt.Text.ToString()).ToString());
                }
                catch
                {
                    aa.Add("bmpheigth", "91".ToString());
                }
                // The country code is parsed as an int and written back, so leading zeros and a
                // plus sign are dropped: "+0044" is saved as "44". Bad text gives "120".
                try
                {
                    aa.Add("countrycode", Convert.ToInt32(countrycodetxt.Text.ToString()).ToString());
                }
                catch
                {
                    aa.Add("countrycode", "120".ToString());
                }
                // Parsed the same way, with "15" as the fallback.
                try
                {
                    aa.Add("OpenTimeForMsgBox", Convert.ToInt32(openinputmobiletxt.Text.ToString()).ToString());
                }
                catch
                {
                    aa.Add("OpenTimeForMsgBox", "15".ToString());
                }
                // Parsed the same way, with "30" as the fallback.
                try
                {
                    aa.Add("CloseProccessAfterSecond", Convert.ToInt32(closeprocesstxt.Text.ToString()).ToString());
                }
                catch
                {
                    aa.Add("CloseProccessAfterSecond", "30".ToString());
                }
                try
                {
                    // Only check boxes placed directly in groupBox2 are visited; controls inside a
                    // nested panel are not. The key comes from the caption with spaces removed and
                    // lowercased, so "Show Date" gives "showdate", and renaming the caption
                    // changes the key.
                    foreach (System.Windows.Forms.Control control in groupBox2.Controls)
                    {
                        if (control is CheckBox)
                        {
                            // If two captions reduce to the same key, Add throws and the empty
                            // catch ends the loop. The remaining check boxes in this group are
                            // then skipped without notice, while the rest of the save continues.
                            aa.Add(control.Text.ToString().Trim().Replace(" ", "").ToLower(), (control as CheckBox).Checked.ToString());
                        }
                    }
                }
                catch
                {

                }
                try
                {
                    // Check boxes here are keyed by caption, as in groupBox2; text boxes are keyed
                    // by their control Name, trimmed, with spaces removed and lowercased.
                    foreach (System.Windows.Forms.Control control in groupBox1.Controls)
                    {
                        if (control is CheckBox)
                        {
                            aa.Add(control.Text.ToString().Trim().Replace(" ", "").ToLower(), (control as CheckBox).Checked.ToString());
                        }
                        if (control is TextBox)
                        {
                            // Only these three named boxes store their typed text. Every other
                            // text box in this group stores its background colour instead, so for
                            // those the text is not saved.
                            if (control.Name.ToString().Trim().Replace(" ", "").ToLower() == "fontsizetxt" || control.Name.ToString().Trim().Replace(" ", "").ToLower() == "fontnametxt"
                                || control.Name.ToString().Trim().Replace(" ", "").ToLower() == "notificationinterval")
                            {
                                aa.Add(control.Name.ToString().Trim().Replace(" ", "").ToLower(), (control as TextBox).Text.ToString());
                            }
                            else
                            {
                                // ToArgb packs alpha, red, green and blue into one signed int, so
                                // opaque colours come out negative: Color.Red (0xFFFF0000) is
                                // saved as "-65536".
                                aa.Add(control.Name.ToString().Trim().Replace(" ", "").ToLower(), (control as TextBox).BackColor.ToArgb().ToString());
                            }
                        }
                    }
                }
                catch
                {
                }
                // Free-text fields are stored untouched: no trim, no lowercase, and any line
                // breaks are kept.
                aa.Add("CommandText", displayqrcommandtxt.Text.ToString());
                aa.Add("FindGrammer", grammerfindvaluetxt.Text.ToString());
                aa.Add("WhatsappMsg", whatsappmsgtxt.Text.ToString());
                aa.Add("SendEnter", whatsappsendenterchk.Checked.ToString());
                aa.Add("gsenable", gsenable.Checked.ToString());
                aa.Add("sgenable", sgenable.Checked.ToString());
                aa.Add("sgocr", sgocr.Checked.ToString());
                aa.Add("gsocr", gsocr.Checked.ToString());
                aa.Add("enableemailchk", enableemailchk.Checked.ToString());
                // These four keys come from checkBox1 to checkBox4 in order. If a groupBox caption
                // had already produced one of them, Add throws here and the outer catch stops the
                // save before SaveParam.
                aa.Add("oncreated", checkBox1.Checked.ToString());
                aa.Add("onrenamed", checkBox2.Checked.ToString());
                aa.Add("onchanged", checkBox3.Checked.ToString());
                aa.Add("ondeleted", checkBox4.Checked.ToString());
                // Always written as "false", whatever the form shows.
                aa.Add("advancgrammerchk", "false".ToString());
                try
                {
                    // Bad DPI text falls back to "300"; any parsed int, including 0, is kept.
                    aa.Add("dpitxt", Convert.ToInt32(dpitxt.Text.ToString()).ToString());
                }
                catch
                {
                    aa.Add("dpitxt", "300".ToString());
                }
                
                try
                {
                    // Bad text falls back to "20" and is not range-checked.
                    aa.Add("createdwaittimetxt", Convert.ToInt32(createdwaittimetxt.Text.ToString()).ToString());
                }
                catch
                {
                    aa.Add("createdwaittimetxt", "20".ToString());
                }
                aa.Add("sendwhatsapplinkchk", sendwhatsapplinkchk.Checked.ToString());
                // Stored as typed, with no numeric parse, unlike the other number-like boxes.
                aa.Add("sendwhatsapprulnotxt", sendwhatsapprulnotxt.Text.ToString());
                aa.Add("dialogchainprinter", opendialogchainprinterchk.Checked.ToString());
                aa.Add("enablechainprinter", enablechainprinterchk.Checked.ToString());

                // These six keys have no controls behind them and get the same constant values on
                // every save.
                aa.Add("MobileParameter", "".ToString());
                aa.Add("EndIndexMobParameter", "0".ToString());
                aa.Add("SplitIndex", "1".ToString());
                aa.Add("WhatsAppApi", "".ToString());
                aa.Add("ShowMsgBoxType", "1".ToString());
                aa.Add("CloseAfterProcessStart", "false".ToString());
                // SaveParam receives the complete dictionary; the list it returns is treated as
                // failure messages.
                List<string> value = SqliteDatabaseOperation.SaveParam(aa);
                // A null list and an empty list both mean success.
                if (value == null)
                {
                    MessageBox.Show("Save successfully");
                }
                else
                {
                    if (value.Count <= 0)
                    {
                        MessageBox.Show("Save successfully");
                    }
                    else
                    {
                        // Always true in this branch; each returned entry goes on its own line
                        // after "Update fail".
                        if (value.Count > 0)
                        {
                            string sb = "";
                            for (int i = 0; i < value.Count; i++)
                            {
                                try
                                {
                                    // A null entry makes ToString throw; the catch skips that
                                    // entry and the rest are still listed.
                                    sb = sb + value[i].ToString() + System.Environment.NewLine;
                                }
                                catch
                                {

                                }
                            }
                            MessageBox.Show("Update fail " + System.Environment.NewLine + sb);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The dictionary is local, so an exception leaves no half-built settings behind;
                // only the message is shown.
                MessageBox.Show(ex.Message);
            }
        }      
    }
}
