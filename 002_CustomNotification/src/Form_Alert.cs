/*
 * Shows a borderless, always-on-top alert near the lower-right corner of the primary screen. A
 * caller can set it up through showAlert, or the second constructor can build it from a string
 * array of positional arguments: a message, a kind code, four ARGB colors, a display time in
 * seconds and, for the codes ending in b, a font. showAlert asks the Database class for a free
 * stacking slot from 1 to 9, then places, colors and fills the form and starts timer1. timer1_Tick
 * then steps through the enmAction phases: start fades the form in and slides it left, wait holds
 * it for the interval, and close fades it out and closes it. Mouse events on the form send it back
 * to wait or stop the timer, the close picture forces close, and FormClosing gives the slot back
 * so a later alert can use that position.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CustomNotification
{
    public partial class Form_Alert : Form
    {
        /// <summary>
        /// Text shown in lblMsg. It stays empty when args is null or its first element can't be
        /// read, and the alert then appears with no text.
        /// </summary>
        string msg = "";
        /// <summary>
        /// Alert kind set by the argument parser. It is Success unless the second argument matches
        /// one of the known codes.
        /// </summary>
        enmType enmTypeArgs = enmType.Success;
        /// <summary>
        /// Current phase for timer1_Tick. showAlert sets it to start, and the mouse handlers and
        /// the close picture can replace it at any time.
        /// </summary>
        private enmAction action;
        /// <summary>
        /// Left edge the slide-in aims for. showAlert places the form 20 pixels to the right of
        /// this value, and the start phase moves it one pixel per tick until Location.X equals it.
        /// </summary>
        private int x;
        /// <summary>
        /// Top edge worked out for the claimed slot. It is only used to build Location in
        /// showAlert.
        /// </summary>
        private int y;
        /// <summary>
        /// Display time in milliseconds, read by the wait phase. showAlert overwrites it with the
        /// clamped value, so the initial 5000 only matters if the timer runs before showAlert.
        /// </summary>
        public int interval = 5000;
        /// <summary>
        /// Slot number from 1 to 9, claimed in showAlert and given back in FormClosing. It stays -1
        /// when no slot was free, and FormClosing then passes "-1" on.
        /// </summary>
        int k = -1;

        /// <summary>
        /// Animation phases. start runs every tick until the form is opaque and at its target. wait
        /// runs for one tick, only to set the long delay. close runs every tick until the form is
        /// transparent and closes.
        /// </summary>
        public enum enmAction
        {
            wait,
            start,
            close
        }

        /// <summary>
        /// Kind of alert. It picks the icon, the default background color, and which of the four
        /// color arguments showAlert uses.
        /// </summary>
        public enum enmType
        {
            Success,
            Warning,
            Error,
            Info
        }

        /// <summary>
        /// Only builds the designer controls. Nothing is placed, colored or shown until showAlert
        /// is called, and timer1 does not run before then.
        /// </summary>
        public Form_Alert()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Argument layout: [0] URL-encoded message; [1] kind code (s, f, i, w, or the same letters
        /// followed by b for a custom font); [2] to [5] ARGB colors for success, error, info and
        /// warning; [6] seconds on screen; and, for the b codes only, [7] font name, [8] size, [9]
        /// to [11] bold, italic and underline flags. Any value that is missing or can't be read
        /// keeps its default, and showAlert is called at the end whatever the parsing did.
        /// </summary>
        public Form_Alert(string[] args)
        {
            InitializeComponent();
            // a, b, c and d start at -1, which showAlert reads as "use the kind's default color".
            // Each one keeps -1 unless its own argument parses.
            int a = -1;
            int b = -1;
            int c = -1;
            int d = -1;
            // Seconds on screen. It stays 5 unless args[6] parses to a number of 15 or less.
            int e = 5;
            // Stays null unless a b code builds a font, and null leaves lblMsg on the designer
            // font. This local hides the form's Font property inside the constructor, so the
            // assignments below never change the form's own font.
            System.Drawing.Font Font = null;

             try
            {
                // A null array skips parsing. An empty array throws at args[0]; the outer catch
                // then swallows it, and showAlert runs with an empty message and all defaults.
                if (args != null)
                {
                    // UrlDecode turns %xx escapes and '+' back into characters. For example,
                    // "Disk+full%21" becomes "Disk full!", so a caller can pass spaces and symbols
                    // as a single argument.
                    msg = System.Web.HttpUtility.UrlDecode(args[0]);
                    // If only a message is given, the kind stays Success and every other value
                    // keeps its default.
                    if (args.Length >= 2)
                    {
                        var typeArg = args[1];
                        // Codes are trimmed and lowercased, so " S " matches "s". The four
                        // one-letter codes read only the colors and the interval; only the b
                        // variants have the font block.
                        if (  typeArg.ToString().Trim().ToLower() == "s" )
                        {
                            enmTypeArgs = enmType.Success;
                            #region colors
                            // Each color is read in its own try, so a bad value resets only that
                            // one to -1. For example, the arguments "msg s 12 x" give a=12 and
                            // b=-1 (not numeric), and c and d stay -1 because args[4] and args[5]
                            // don't exist.
                            try
                            {
                                var x1 = args[2].ToString();
                                // Convert.ToInt32 reads a signed 32-bit ARGB value, which is
                                // passed on unchanged. -16711936 (0xFF00FF00) is opaque green,
                                // while a small positive number such as 65280 has an alpha of
                                // zero.
                                a =Convert.ToInt32(x1);
                            }
                            catch
                            {
                                // An index past the end of args and a non-numeric string both land
                                // here, so a shorter argument list behaves like an explicit
                                // invalid value.
                                a = -1;
                            }

                            try
                            {
                                var x2 = args[3].ToString();
                                b = Convert.ToInt32(x2);
                            }
                            catch
                            {
                                b = -1;
                            }

                            try
                            {
                                var x3 = args[4].ToString();
                                c = Convert.ToInt32(x3);
                            }
                            catch
                            {
                                c = -1;
                            }

                            try
                            {
                                var x4 = args[5].ToString();
                                d = Convert.ToInt32(x4);
                            }
                            catch
                            {
                                d = -1;
                            }
                            #endregion

                            #region intervals
                            // args[6] is in seconds. Values above 15 become 5; anything else,
                            // including zero and negatives, goes on for showAlert to clamp. For
                            // example, 20 becomes 5 here and then 5000 ms, and 3 becomes 3000 ms.
                            try
                            {
                                var x5 = args[6].ToString();
                                e = Convert.ToInt32(x5);
                                if(e > 15) { e = 5; }
                            }
                            catch
                            {
                                // A missing or non-numeric interval means 5 seconds, the same as
                                // the value above 15.
                                e = 5;
                            }
                            #endregion
                        }
                        else if ( typeArg.ToString().Trim().ToLower() == "f")
                        {
                            // f means Error. It reads the colors and the interval from the same
                            // positions as s, so only the icon and the default color differ.
                            enmTypeArgs = enmType.Error;
                            #region colors
                            try
                            {
                                // args[2] is still read as the success color in an error alert.
                                // showAlert ignores it unless the kind is Success, so callers can
                                // pass one fixed set of four colors for every kind.
                                var x1 = args[2].ToString();
                                a = Convert.ToInt32(x1);
                            }
                            catch
                            {
                                a = -1;
                            }

                            try
                            {
                                var x2 = args[3].ToString();
                                b = Convert.ToInt32(x2);
                            }
                            catch
                            {
                                b = -1;
                            }

                            try
                            {
                                var x3 = args[4].ToString();
                                c = Convert.ToInt32(x3);
                            }
                            catch
                            {
                                c = -1;
                            }

                            try
                            {
                                var x4 = args[5].ToString();
                                d = Convert.ToInt32(x4);
                            }
                            catch
                            {
                                d = -1;
                            }
                            #endregion

                            #region intervals
                            try
                            {
                                var x5 = args[6].ToString();
                                e = Convert.ToInt32(x5);
                                if (e > 15)
                                {
                                    e = 5;
                                }
                            }
                            catch
                            {
                                e = 5;
                            }
                            #endregion
                        }
                        else if (typeArg.ToString().Trim().ToLower() == "i")
                        {
                            // i means Info. The color and interval positions are the same as for s
                            // and f; showAlert uses c (args[4]) as its background.
                            enmTypeArgs = enmType.Info;
                            #region colors
                            try
                            {
                                var x1 = args[2].ToString();
                                a = Convert.ToInt32(x1);
                            }
                            catch
                            {
                                a = -1;
                            }

                            try
                            {
                                var x2 = args[3].ToString();
                                b = Convert.ToInt32(x2);
                            }
                            catch
                            {
                                b = -1;
                            }

                            try
                            {
                                var x3 = args[4].ToString();
                                c = Convert.ToInt32(x3);
                            }
                            catch
                            {
                                c = -1;
                            }

                            try
                            {
                                var x4 = args[5].ToString();
                                d = Convert.ToInt32(x4);
                            }
                            catch
                            {
                                d = -1;
                            }
                            #endregion

                            #region intervals
                            try
                            {
                                var x5 = args[6].ToString();
                                e = Convert.ToInt32(x5);
                                if (e > 15)
                                {
                                    e = 5;
                                }
                            }
                            catch
                            {
                                e = 5;
                            }
                            #endregion
                        }
                        else if ( typeArg.ToString().Trim().ToLower() == "w")
                        {
                            // w means Warning. showAlert uses d (args[5]) as its background, and
                            // the other three colors parsed here have no effect.
                            enmTypeArgs = enmType.Warning;
                            #region colors
                            try
                            {
                                var x1 = args[2].ToString();
                                a = Convert.ToInt32(x1);
                            }
                            catch
                            {
                                a = -1;
                            }

                            try
                            {
                                var x2 = args[3].ToString();
                                b = Convert.ToInt32(x2);
                            }
                            catch
                            {
                                b = -1;
                            }

                            try
                            {
                                var x3 = args[4].ToString();
                                c = Convert.ToInt32(x3);
                            }
                            catch
                            {
                                c = -1;
                            }

                            try
                            {
                                var x4 = args[5].ToString();
                                d = Convert.ToInt32(x4);
                            }
                            catch
                            {
                                d = -1;
                            }
                            #endregion

                            #region intervals
                            try
                            {
                                var x5 = args[6].ToString();
                                e = Convert.ToInt32(x5);
                                if (e > 15)
                                {
                                    e = 5;
                                }
                            }
                            catch
                            {
                                e = 5;
                            }
                            #endregion
                        }
                        else if (typeArg.ToString().Trim().ToLower() == "sb")
                        {
                            // sb keeps the Success kind. After the same color and interval
                            // handling, it also reads the font arguments at positions 7 to 11.
                            enmTypeArgs = enmType.Success;
                            #region colors
                            try
                            {
                                var x1 = args[2].ToString();
                                a = Convert.ToInt32(x1);
                            }
                            catch
                            {
                                a = -1;
                            }

                            try
                            {
                                var x2 = args[3].ToString();
                                b = Convert.ToInt32(x2);
                            }
                            catch
                            {
                                b = -1;
                            }

                            try
                            {
                                var x3 = args[4].ToString();
                                c = Convert.ToInt32(x3);
                            }
                            catch
                            {
                                c = -1;
                            }

                            try
                            {
                                var x4 = args[5].ToString();
                                d = Convert.ToInt32(x4);
                            }
                            catch
                            {
                                d = -1;
                            }
                            #endregion

                            #region intervals
                            try
                            {
                                var x5 = args[6].ToString();
                                e = Convert.ToInt32(x5);
                                if (e > 15)
                                {
                                    e = 5;
                                }
                            }
                            catch
                            {
                                e = 5;
                            }
                            #endregion


                            #region fonts
                            // Font settings are kept as raw text. Each one is read in its own try,
                            // so a list that ends early keeps the defaults for the values it
                            // leaves out.
                            var FontName = "" ;
                            var FontSize = "";
                            var isBold = "";
                            var isItalic = "";
                            var isUnderline = "";

                            try
                            {
                                FontName = args[7].ToString();
                            }
                            catch
                            {
                                FontName = "";
                            }

                            try
                            {
                                FontSize = args[8].ToString();
                            }
                            catch
                            {
                                // A missing size argument becomes "9". The same default is applied
                                // again below for a blank or unparsable size, so 9 points is used
                                // whenever no valid size is given.
                                FontSize = "9";
                            }

                            try
                            {
                                isBold = args[9].ToString();
                            }
                            catch
                            {
                                isBold = "";
                            }

                            try
                            {
                                isItalic = args[10].ToString();
                            }
                            catch
                            {
                                isItalic = "";
                            }

                            try
                            {
                                isUnderline = args[11].ToString();
                            }
                            catch
                            {
                                isUnderline = "";
                            }


                            // No font is built when the name is missing or blank. Font then stays
                            // null and lblMsg keeps the designer font, Century Gothic at 12
                            // points.
                            if (FontName != null)
                            {
                                if (FontName.ToString().Trim() != "")
                                {
                                    // Everything that can throw while building the font sits in
                                    // this try. An exception leaves Font null instead of ending
                                    // the whole parse, and the colors and interval read above are
                                    // kept.
                                    try
                                    {
                                        if (FontSize == null)
                                        {
                                            FontSize = "9";
                                        }

                                        if (FontSize.ToString().Trim() == "")
                                        {
                                            FontSize = "9";
                                        }

                                        float s = 9.0F;
                                        try
                                        {
                                            // float.Parse follows the current culture, so "10.5"
                                            // fails where the decimal separator is a comma, and s
                                            // then falls back to 9.
                                            s = float.Parse(FontSize);
                                        }
                                        catch
                                        {
                                            s = 9.0F;
                                        }



                                        // FontFamily throws ArgumentException when no installed
                                        // family has this name. That lands in the catch below and
                                        // leaves the designer font.
                                        System.Drawing.FontFamily x1 = new System.Drawing.FontFamily(FontName);

                                        // Only the text "true", after trimming and in any letter
                                        // case, turns bold on; "1", "yes" and blank all give
                                        // false. The null and blank checks before it also lead to
                                        // false, so the last comparison decides.
                                        var x2_ = isBold;
                                        bool x2 = false;
                                        if (x2_ == null)
                                        {
                                            x2 = false;
                                        }
                                        if (x2_.ToString().Trim() == "")
                                        {
                                            x2 = false;
                                        }

                                        if (x2_.ToString().Trim().ToLower() == "true")
                                        {
                                            x2 = true;
                                        }
                                        else
                                        {
                                            x2 = false;
                                        }

                                        // The italic flag is read from args[10] by the same rule:
                                        // only "true", in any case, counts.
                                        var x3_ = isItalic;
                                        bool x3 = false;
                                        if (x3_ == null)
                                        {
                                            x3 = false;
                                        }
                                        if (x3_.ToString().Trim() == "")
                                        {
                                            x3 = false;
                                        }

                                        if (x3_.ToString().Trim().ToLower() == "true")
                                        {
                                            x3 = true;
                                        }
                                        else
                                        {
                                            x3 = false;
                                        }


                                        // The underline flag comes from args[11], with the same
                                        // "true"-only rule.
                                        var x4_ = isUnderline;
                                        bool x4 = false;
                                        if (x4_ == null)
                                        {
                                            x4 = false;
                                        }
                                        if (x4_.ToString().Trim() == "")
                                        {
                                            x4 = false;
                                        }

                                        if (x4_.ToString().Trim().ToLower() == "true")
                                        {
                                            x4 = true;
                                        }
                                        else
                                        {
                                            x4 = false;
                                        }


                                        // Maps each bold, underline and italic combination to its
                                        // FontStyle flags. For example, "true false true" for
                                        // bold, italic and underline gives Bold | Underline. The
                                        // Font constructor can still throw, for a size of zero or
                                        // below or a style the family doesn't offer, and the catch
                                        // turns that into null.
                                        if (x2 && x4 && x3)
                                        {
                                            Font = new Font(x1, s, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
                                        }
                                        else if (x2 && !x4 && x3)
                                        {
                                            Font = new Font(x1, s, FontStyle.Bold | FontStyle.Italic);
                                        }
                                        else if (x2 && x4 && !x3)
                                        {
                                            Font = new Font(x1, s, FontStyle.Bold | FontStyle.Underline);
                                        }
                                        else if (x2 && !x4 && !x3)
                                        {
                                            Font = new Font(x1, s, FontStyle.Bold);
                                        }
                                        else if (!x2 && x4 && x3)
                                        {
                                            Font = new Font(x1, s, FontStyle.Italic | FontStyle.Underline);
                                        }
                                        else if (!x2 && !x4 && x3)
                                        {
                                            Font = new Font(x1, s, FontStyle.Italic);
                                        }
                                        else if (!x2 && x4 && !x3)
                                        {
                                            Font = new Font(x1, s, FontStyle.Underline);
                                        }
                                        else if (!x2 && !x4 && !x3)
                                        {
                                            // With no flag set, the font uses the family's regular
                                            // style at size s.
                                            Font = new Font(x1, s);
                                        }
                                        else
                                        {
                                            Font = new Font(x1, s);
                                        }

                                    }
                                    catch
                                    {
                                        Font = null;
                                    }
                                }
                                else
                                {
                                    Font = null;
                                }

                            }
                            else
                            {
                                Font = null;
                            }
                            #endregion
                        }
                        else if (typeArg.ToString().Trim().ToLower() == "fb")
                        {
                            // fb is Error with a custom font. The argument layout is the same as
                            // sb, and only the kind differs.
                            enmTypeArgs = enmType.Error;
                            #region colors
                            try
                            {
                                var x1 = args[2].ToString();
                                a = Convert.ToInt32(x1);
                            }
                            catch
                            {
                                a = -1;
                            }

                            try
                            {
                                var x2 = args[3].ToString();
                                b = Convert.ToInt32(x2);
                            }
                            catch
                            {
                                b = -1;
                            }

                            try
                            {
                                var x3 = args[4].ToString();
                                c = Convert.ToInt32(x3);
                            }
                            catch
                            {
                                c = -1;
                            }

                            try
                            {
                                var x4 = args[5].ToString();
                                d = Convert.ToInt32(x4);
                            }
                            catch
                            {
                                d = -1;
                            }
                            #endregion

                            #region intervals
                            try
                            {
                                var x5 = args[6].ToString();
                                e = Convert.ToInt32(x5);
                                if (e > 15)
                                {
                                    e = 5;
                                }
                            }
                            catch
                            {
                                e = 5;
                            }
                            #endregion


                            #region fonts
                            // This font block matches the sb one line for line, so any change to
                            // the font argument layout has to be made in all four b branches.
                            var FontName = "";
                            var FontSize = "";
                            var isBold = "";
                            var isItalic = "";
                            var isUnderline = "";

                            try
                            {
                                FontName = args[7].ToString();
                            }
                            catch
                            {
                                FontName = "";
                            }

                            try
                            {
                                FontSize = args[8].ToString();
                            }
                            catch
                            {
                                FontSize = "9";
                            }

                            try
                            {
                                isBold = args[9].ToString();
                            }
                            catch
                            {
                                isBold = "";
                            }

                            try
                            {
                                isItalic = args[10].ToString();
                            }
                            catch
                            {
                                isItalic = "";
                            }

                            try
                            {
                                isUnderline = args[11].ToString();
                            }
                            catch
                            {
                                isUnderline = "";
                            }


                            if (FontName != null)
                            {
                                if (FontName.ToString().Trim() != "")
                                {
                                    try
                                    {
                                        if (FontSize == null)
                                        {
                                            FontSize = "9";
                                        }

                                        if (FontSize.ToString().Trim() == "")
                                        {
                                            FontSize = "9";
                                        }

                                        float s = 9.0F;
                                        try
                                        {
                                            s = float.Parse(FontSize);
                                        }
                                        catch
                                        {
                                            s = 9.0F;
                                        }



                                        // The same family lookup. An unknown name leaves Font
                                        // null, and the error alert keeps the designer font.
                                        System.Drawing.FontFamily x1 = new System.Drawing.FontFamily(FontName);

                                        var x2_ = isBold;
                                        bool x2 = false;
                                        if (x2_ == null)
                                        {
                                            x2 = false;
                                        }
                                        if (x2_.ToString().Trim() == "")
                                        {
                                            x2 = false;
                                        }

                                        if (x2_.ToString().Trim().ToLower() == "true")
                                        {
                                            x2 = true;
                                        }
                                        else
                                        {
                                            x2 = false;
                                        }

                                        var x3_ = isItalic;
                                        bool x3 = false;
                                        if (x3_ == null)
                                        {
                                            x3 = false;
                                        }
                                        if (x3_.ToString().Trim() == "")
                                        {
                                            x3 = false;
                                        }

                                        if (x3_.ToString().Trim().ToLower() == "true")
                                        {
                                            x3 = true;
                                        }
                                        else
                                        {
                                            x3 = false;
                                        }


                                        var x4_ = isUnderline;
                                        bool x4 = false;
                                        if (x4_ == null)
                                        {
                                            x4 = false;
                                        }
                                        if (x4_.ToString().Trim() == "")
                                        {
                                            x4 = false;
                                        }

                                        if (x4_.ToString().Trim().ToLower() == "true")
                                        {
                                            x4 = true;
                                        }
                                        else
                                        {
                                            x4 = false;
                                        }


                                        // The same eight-way flag mapping as in sb. The resulting
                                        // font is passed to showAlert and applied only to lblMsg.
                                        if (x2 && x4 && x3)
                                        {
                                            Font = new Font(x1, s, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
                                        }
                                        else if (x2 && !x4 && x3)
                                        {
                                            Font = new Font(x1, s, FontStyle.Bold | FontStyle.Italic);
                                        }
                                        else if (x2 && x4 && !x3)
                                        {
                                            Font = new Font(x1, s, FontStyle.Bold | FontStyle.Underline);
                                        }
                                        else if (x2 && !x4 && !x3)
                                        {
                                            Font = new Font(x1, s, FontStyle.Bold);
                                        }
                                        else if (!x2 && x4 && x3)
                                        {
                                            Font = new Font(x1, s, FontStyle.Italic | FontStyle.Underline);
                                        }
                                        else if (!x2 && !x4 && x3)
                                        {
                                            Font = new Font(x1, s, FontStyle.Italic);
                                        }
                                        else if (!x2 && x4 && !x3)
                                        {
                                            Font = new Font(x1, s, FontStyle.Underline);
                                        }
                                        else if (!x2 && !x4 && !x3)
                                        {
                                            Font = new Font(x1, s);
                                        }
                                        else
                                        {
                                            Font = new Font(x1, s);
                                        }

                                    }
                                    catch
                                    {
                                        Font = null;
                                    }
                                }
                                else
                                {
                                    Font = null;
                                }

                            }
                            else
                            {
                                Font = null;
                            }
                            #endregion
                        }


                        else if (typeArg.ToString().Trim().ToLower() == "ib")
                        {
                            // ib is Info with a custom font. c (args[4]) supplies the background,
                            // and positions 7 to 11 supply the font.
                            enmTypeArgs = enmType.Info;
                            #region colors
                            try
                            {
                                var x1 = args[2].ToString();
                                a = Convert.ToInt32(x1);
                            }
                            catch
                            {
                                a = -1;
                            }

                            try
                            {
                                var x2 = args[3].ToString();
                                b = Convert.ToInt32(x2);
                            }
                            catch
                            {
                                b = -1;
                            }

                            try
                            {
                                var x3 = args[4].ToString();
                                c = Convert.ToInt32(x3);
                            }
                            catch
                            {
                                c = -1;
                            }

                            try
                            {
                                var x4 = args[5].ToString();
                                d = Convert.ToInt32(x4);
                            }
                            catch
                            {
                                d = -1;
                            }
                            #endregion

                            #region intervals
                            try
                            {
                                var x5 = args[6].ToString();
                                e = Convert.ToInt32(x5);
                                if (e > 15)
                                {
                                    e = 5;
                                }
                            }
                            catch
                            {
                                e = 5;
                            }
                            #endregion


                            #region fonts
                            var FontName = "";
                            var FontSize = "";
                            var isBold = "";
                            var isItalic = "";
                            var isUnderline = "";

                            try
                            {
                                FontName = args[7].ToString();
                            }
                            catch
                            {
                                FontName = "";
                            }

                            try
                            {
                                FontSize = args[8].ToString();
                            }
                            catch
                            {
                                FontSize = "9";
                            }

                            try
                            {
                                isBold = args[9].ToString();
                            }
                            catch
                            {
                                isBold = "";
                            }

                            try
                            {
                                isItalic = args[10].ToString();
                            }
                            catch
                            {
                                isItalic = "";
                            }

                            try
                            {
                                isUnderline = args[11].ToString();
                            }
                            catch
                            {
                                isUnderline = "";
                            }


                            if (FontName != null)
                            {
                                if (FontName.ToString().Trim() != "")
                                {
                                    try
                                    {
                                        if (FontSize == null)
                                        {
                                            FontSize = "9";
                                        }

                                        if (FontSize.ToString().Trim() == "")
                                        {
                                            FontSize = "9";
                                        }

                                        float s = 9.0F;
                                        try
                                        {
                                            // A size such as "abc" fails to parse and gives 9
                                            // points. A size such as "0" parses, and the Font
                                            // constructor then throws, which leaves Font null.
                                            s = float.Parse(FontSize);
                                        }
                                        catch
                                        {
                                            s = 9.0F;
                                        }



                                        // If this family can't be found, the info alert still
                                        // shows with its colors; only the font falls back.
                                        System.Drawing.FontFamily x1 = new System.Drawing.FontFamily(FontName);

                                        var x2_ = isBold;
                                        bool x2 = false;
                                        if (x2_ == null)
                                        {
                                            x2 = false;
                                        }
                                        if (x2_.ToString().Trim() == "")
                                        {
                                            x2 = false;
                                        }

                                        if (x2_.ToString().Trim().ToLower() == "true")
                                        {
                                            x2 = true;
                                        }
                                        else
                                        {
                                            x2 = false;
                                        }

                                        var x3_ = isItalic;
                                        bool x3 = false;
                                        if (x3_ == null)
                                        {
                                            x3 = false;
                                        }
                                        if (x3_.ToString().Trim() == "")
                                        {
                                            x3 = false;
                                        }

                                        if (x3_.ToString().Trim().ToLower() == "true")
                                        {
                                            x3 = true;
                                        }
                                        else
                                        {
                                            x3 = false;
                                        }


                                        var x4_ = isUnderline;
                                        bool x4 = false;
                                        if (x4_ == null)
                                        {
                                            x4 = false;
                                        }
                                        if (x4_.ToString().Trim() == "")
                                        {
                                            x4 = false;
                                        }

                                        if (x4_.ToString().Trim().ToLower() == "true")
                                        {
                                            x4 = true;
                                        }
                                        else
                                        {
                                            x4 = false;
                                        }


                                        if (x2 && x4 && x3)
                                        {
                                            Font = new Font(x1, s, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
                                        }
                                        else if (x2 && !x4 && x3)
                                        {
                                            Font = new Font(x1, s, FontStyle.Bold | FontStyle.Italic);
                                        }
                                        else if (x2 && x4 && !x3)
                                        {
                                            Font = new Font(x1, s, FontStyle.Bold | FontStyle.Underline);
                                        }
                                        else if (x2 && !x4 && !x3)
                                        {
                                            Font = new Font(x1, s, FontStyle.Bold);
                                        }
                                        else if (!x2 && x4 && x3)
                                        {
                                            Font = new Font(x1, s, FontStyle.Italic | FontStyle.Underline);
                                        }
                                        else if (!x2 && !x4 && x3)
                                        {
                                            Font = new Font(x1, s, FontStyle.Italic);
                                        }
                                        else if (!x2 && x4 && !x3)
                                        {
                                            Font = new Font(x1, s, FontStyle.Underline);
                                        }
                                        else if (!x2 && !x4 && !x3)
                                        {
                                            Font = new Font(x1, s);
                                        }
                                        else
                                        {
                                            Font = new Font(x1, s);
                                        }

                                    }
                                    catch
                                    {
                                        Font = null;
                                    }
                                }
                                else
                                {
                                    Font = null;
                                }

                            }
                            else
                            {
                                Font = null;
                            }
                            #endregion
                        }




                        else if (typeArg.ToString().Trim().ToLower() == "wb")
                        {
                            // wb is Warning with a custom font. d (args[5]) supplies the
                            // background, and positions 7 to 11 supply the font.
                            enmTypeArgs = enmType.Warning;
                            #region colors
                            try
                            {
                                var x1 = args[2].ToString();
                                a = Convert.ToInt32(x1);
                            }
                            catch
                            {
                                a = -1;
                            }

                            try
                            {
                                var x2 = args[3].ToString();
                                b = Convert.ToInt32(x2);
                            }
                            catch
                            {
                                b = -1;
                            }

                            try
                            {
                                var x3 = args[4].ToString();
                                c = Convert.ToInt32(x3);
                            }
                            catch
                            {
                                c = -1;
                            }

                            try
                            {
                                var x4 = args[5].ToString();
                                d = Convert.ToInt32(x4);
                            }
                            catch
                            {
                                d = -1;
                            }
                            #endregion

                            #region intervals
                            try
                            {
                                var x5 = args[6].ToString();
                                e = Convert.ToInt32(x5);
                                if (e > 15)
                                {
                                    e = 5;
                                }
                            }
                            catch
                            {
                                e = 5;
                            }
                            #endregion


                            #region fonts
                            var FontName = "";
                            var FontSize = "";
                            var isBold = "";
                            var isItalic = "";
                            var isUnderline = "";

                            try
                            {
                                FontName = args[7].ToString();
                            }
                            catch
                            {
                                FontName = "";
                            }

                            try
                            {
                                FontSize = args[8].ToString();
                            }
                            catch
                            {
                                FontSize = "9";
                            }

                            try
                            {
                                isBold = args[9].ToString();
                            }
                            catch
                            {
                                isBold = "";
                            }

                            try
                            {
                                isItalic = args[10].ToString();
                            }
                            catch
                            {
                                isItalic = "";
                            }

                            try
                            {
                                isUnderline = args[11].ToString();
                            }
                            catch
                            {
                                isUnderline = "";
                            }


                            if (FontName != null)
                            {
                                if (FontName.ToString().Trim() != "")
                                {
                                    try
                                    {
                                        if (FontSize == null)
                                        {
                                            FontSize = "9";
                                        }

                                        if (FontSize.ToString().Trim() == "")
                                        {
                                            FontSize = "9";
                                        }

                                        float s = 9.0F;
                                        try
                                        {
                                            s = float.Parse(FontSize);
                                        }
                                        catch
                                        {
                                            s = 9.0F;
                                        }



                                        // The same family lookup as in the other b branches. If it
                                        // fails, the font falls back and the warning colors and
                                        // interval stay.
                                        System.Drawing.FontFamily x1 = new System.Drawing.FontFamily(FontName);

                                        var x2_ = isBold;
                                        bool x2 = false;
                                        if (x2_ == null)
                                        {
                                            x2 = false;
                                        }
                                        if (x2_.ToString().Trim() == "")
                                        {
                                            x2 = false;
                                        }

                                        if (x2_.ToString().Trim().ToLower() == "true")
                                        {
                                            x2 = true;
                                        }
                                        else
                                        {
                                            x2 = false;
                                        }

                                        var x3_ = isItalic;
                                        bool x3 = false;
                                        if (x3_ == null)
                                        {
                                            x3 = false;
                                        }
                                        if (x3_.ToString().Trim() == "")
                                        {
                                            x3 = false;
                                        }

                                        if (x3_.ToString().Trim().ToLower() == "true")
                                        {
                                            x3 = true;
                                        }
                                        else
                                        {
                                            x3 = false;
                                        }


                                        var x4_ = isUnderline;
                                        bool x4 = false;
                                        if (x4_ == null)
                                        {
                                            x4 = false;
                                        }
                                        if (x4_.ToString().Trim() == "")
                                        {
                                            x4 = false;
                                        }

                                        if (x4_.ToString().Trim().ToLower() == "true")
                                        {
                                            x4 = true;
                                        }
                                        else
                                        {
                                            x4 = false;
                                        }


                                        // The same flag-to-style mapping. Each combination builds
                                        // a new Font at size s from the family found above.
                                        if (x2 && x4 && x3)
                                        {
                                            Font = new Font(x1, s, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
                                        }
                                        else if (x2 && !x4 && x3)
                                        {
                                            Font = new Font(x1, s, FontStyle.Bold | FontStyle.Italic);
                                        }
                                        else if (x2 && x4 && !x3)
                                        {
                                            Font = new Font(x1, s, FontStyle.Bold | FontStyle.Underline);
                                        }
                                        else if (x2 && !x4 && !x3)
                                        {
                                            Font = new Font(x1, s, FontStyle.Bold);
                                        }
                                        else if (!x2 && x4 && x3)
                                        {
                                            Font = new Font(x1, s, FontStyle.Italic | FontStyle.Underline);
                                        }
                                        else if (!x2 && !x4 && x3)
                                        {
                                            Font = new Font(x1, s, FontStyle.Italic);
                                        }
                                        else if (!x2 && x4 && !x3)
                                        {
                                            Font = new Font(x1, s, FontStyle.Underline);
                                        }
                                        else if (!x2 && !x4 && !x3)
                                        {
                                            Font = new Font(x1, s);
                                        }
                                        else
                                        {
                                            Font = new Font(x1, s);
                                        }
                                    }
                                    catch
                                    {
                                        Font = null;
                                    }
                                }
                                else
                                {
                                    Font = null;
                                }

                            }
                            else
                            {
                                Font = null;
                            }
                            #endregion
                        }
                        else
                        {
                            // An unknown code, such as "x" or "ss", falls back to Success and
                            // skips all color, interval and font parsing, so a to d stay -1 and e
                            // stays 5.
                            enmTypeArgs = enmType.Success;
                        }
                    }
                }
            }
            catch
            {

            }
            // Runs once parsing is over, even after an exception. a goes in as successColor, b as
            // failColor, c as infoColor and d as warnColor, and only the one that matches the
            // chosen kind has any effect.
            showAlert(msg, enmTypeArgs, Font, a, b, c, d, e);
        }

        /// <summary>
        /// Sets up and shows the alert. It clamps the interval, claims a stacking slot, sets
        /// position, icon, colors, font and text, then sets action to start and runs timer1 so
        /// timer1_Tick animates the form. interval is in seconds, and each color is an ARGB int
        /// where -1 means the kind's default. Any exception during setup closes the form.
        /// </summary>
        public void showAlert(string msg, enmType type, Font font = null, int successColor = -1, int failColor = -1, int infoColor = -1, int warnColor = -1, int interval = 5)
        {
            try
            {
                // Converts seconds to milliseconds, so 3 becomes 3000.
                this.interval = Convert.ToInt32(interval * 1000);
            }
            catch
            {
                this.interval = 5000;
            }
            // The two clamps keep the time on screen between 1 and 5 seconds. 0 or a negative
            // gives 1000, and 10 gives 5000 even though the parser accepts values up to 15.
            if (this.interval < 1000)
            {
                this.interval = 1000;
            }

            if (this.interval > 5000)
            {
                this.interval = 5000;
            }

            try
            {
                // Both calls are static on Database. Failures are ignored, so a storage problem
                // doesn't stop the alert, and the slot queries below still run.
                Database.createDatabase();
                Database.CreateNotiTblTable();
            }
            catch (Exception EX)
            {
            }

            try
            {
                
                // Starting fully transparent gives the start phase something to fade in. A Manual
                // start position makes Show keep the Location assigned below.
                Opacity = 0;
                StartPosition = FormStartPosition.Manual;


                string FormName = "";
                // Tries slots 1 to 9 in order and takes the lowest one the database reports as not
                // visible. Each check creates a new Database object.
                for (int i =1; i < 10; i++)
                {
                    bool isFormNameVisible = false;
                    Database db = new Database();
                    isFormNameVisible =  db.CheckFormIsVisible(i.ToString());

                    // FormName is built on every pass, but it is given to Name only for the slot
                    // that is claimed.
                    FormName = ("alert" + i.ToString()).Trim();
                    if (!isFormNameVisible)
                    {
                        k = i;
                        this.Name = FormName;
                        // Slot geometry: the form starts 15 pixels past the right edge of the
                        // working area, and i form heights plus 5i pixels above its bottom. With a
                        // 1920x1040 working area and the 347x74 form, slot 2 gives x = 1920 - 347
                        // + 15 = 1588 and y = 1040 - 148 - 10 = 882, so each slot sits 79 pixels
                        // above the one below it.
                        x = Screen.PrimaryScreen.WorkingArea.Width - this.Width + 15;
                        y = Screen.PrimaryScreen.WorkingArea.Height - this.Height * i - 5 * i;
                        this.Location = new Point(x, y);
                        break;
                    }
                }


                // The slide target is 5 pixels inside the right edge, which is 20 pixels left of
                // the starting x. In the example above that is 1568, reached after 20 start ticks.
                x = Screen.PrimaryScreen.WorkingArea.Width - this.Width - 5;
                // Location.X is still 0 here when the loop found no free slot, because a claimed
                // slot sets x to a value near the right edge. The form is then placed where slot 1
                // would be, on top of it, and k stays -1.
                if (this.Location.X == 0)
                {
                    x = Screen.PrimaryScreen.WorkingArea.Width - this.Width + 15;
                    y = Screen.PrimaryScreen.WorkingArea.Height - this.Height - 5;
                    this.Location = new Point(x, y);
                }

                // The kind sets the icon and the background. The form and lblMsg get the same
                // color, so the borderless text box blends into the form.
                switch (type)
                {
                    case enmType.Success:
                        pictureBox1.Image = Properties.Resources.success;
                        // -1 is the marker for "use the default". Since -1 as ARGB is 0xFFFFFFFF,
                        // opaque white can never be chosen as a custom color.
                        if (successColor == -1)
                        {
                            this.BackColor = Color.SeaGreen;
                            lblMsg.BackColor = Color.SeaGreen;
                        }
                        else
                        {
                            // Color.FromArgb reads the int as alpha, red, green and blue bytes. A
                            // background with alpha below 255 makes BackColor throw on a form, and
                            // the catch then restores SeaGreen, so callers need the alpha byte
                            // set, as in -16711936 for green.
                            try
                            {
                                this.BackColor = Color.FromArgb(successColor);
                                lblMsg.BackColor = Color.FromArgb(successColor);
                            }
                            catch
                            {
                                this.BackColor = Color.SeaGreen;
                                lblMsg.BackColor = Color.SeaGreen;
                            }
                        }
                        break;
                    case enmType.Error:
                        // Error uses failColor, which is b from the parser, with DarkRed as the
                        // default and as the fallback when the color is rejected.
                        pictureBox1.Image = Properties.Resources.error;
                        if (failColor == -1)
                        {
                            this.BackColor = Color.DarkRed;
                            lblMsg.BackColor = Color.DarkRed;
                        }
                        else
                        {
                            try
                            {
                                this.BackColor = Color.FromArgb(failColor);
                                lblMsg.BackColor = Color.FromArgb(failColor);
                            }
                            catch
                            {
                                this.BackColor = Color.DarkRed;
                                lblMsg.BackColor = Color.DarkRed;
                            }
                        }
                        break;
                    case enmType.Info:
                        // Info uses infoColor, which is c from the parser, with RoyalBlue as the
                        // default and the fallback.
                        pictureBox1.Image = Properties.Resources.info;
                        if (infoColor == -1)
                        {
                            this.BackColor = Color.RoyalBlue;
                            lblMsg.BackColor = Color.RoyalBlue;
                        }
                        else
                        {
                            try
                            {
                                this.BackColor = Color.FromArgb(infoColor);
                                lblMsg.BackColor = Color.FromArgb(infoColor);
                            }
                            catch
                            {
                                this.BackColor = Color.RoyalBlue;
                                lblMsg.BackColor = Color.RoyalBlue;
                            }
                        }
                        break;
                    case enmType.Warning:
                        // Warning uses warnColor, which is d from the parser, with DarkOrange as
                        // the default and the fallback.
                        pictureBox1.Image = Properties.Resources.warning;
                        if (warnColor == -1)
                        {
                            this.BackColor = Color.DarkOrange;
                            lblMsg.BackColor = Color.DarkOrange;
                        }
                        else
                        {
                            try
                            {
                                this.BackColor = Color.FromArgb(warnColor);
                                lblMsg.BackColor = Color.FromArgb(warnColor);
                            }
                            catch
                            {
                                this.BackColor = Color.DarkOrange;
                                lblMsg.BackColor = Color.DarkOrange;
                            }
                        }
                        break;
                }

                // A null font leaves the current lblMsg font in place rather than resetting it.
                // The text color is white for every kind.
                if (font != null)
                {
                    lblMsg.Font = font;
                }
                lblMsg.ForeColor = Color.White;
                lblMsg.Text = msg;
                // Selecting all the text and focusing the box puts the whole message in the
                // selection from the start, matching what the lblMsg handlers below do again
                // later.
                lblMsg.SelectAll();
                lblMsg.Focus();
                // action must be start before the timer runs, so that the first tick fades in.
                // Show makes the form visible at opacity 0, at the position set above.
                action = enmAction.start;
                this.Show();
                // An interval of 1 requests ticks as fast as the timer can deliver. The fade-in
                // then moves one step per tick.
                timer1.Interval = 1;
                timer1.Start();
            }
            catch
            {
                // Any failure during setup closes the form. That also raises FormClosing, which
                // gives back slot k.
                Close();
            }
        }

        /// <summary>
        /// Tick-driven state machine. With the layout above, start moves the form one pixel left
        /// per tick for 20 ticks while opacity climbs in steps of 0.1 and reaches 1 after about ten
        /// ticks. On the 21st tick the form is at x and opaque, so the phase becomes wait; one wait
        /// tick later the delay is set, and after the delay close fades the form out.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                switch (action)
                {
                    case enmAction.wait:
                        {
                            // Sets the on-screen delay: the next tick, and so the start of the
                            // fade-out, comes interval milliseconds later.
                            timer1.Interval = this.interval;
                            action = enmAction.close;
                        } break;
                    case enmAction.start:
                        {
                            timer1.Interval = 1;
                            // Opacity rises 0.1 per tick. The form clamps values above 1 to 1, so
                            // the equality check below is met by the time the slide ends.
                            this.Opacity += 0.1;
                            // Moves one pixel left per tick until the target x is reached. The
                            // phase changes only after the slide, even if opacity reached 1
                            // earlier.
                            if (x < this.Location.X)
                            {
                                this.Left--;
                            }
                            else
                            {
                                if(this.Opacity == 1)
                                {
                                    action = enmAction.wait;
                                }
                            }
                        }
                        break;
                    case enmAction.close:
                        {
                            // Resets the interval to 1, because close is usually entered right
                            // after the long wait delay and each fade-out step should follow
                            // quickly.
                            timer1.Interval = 1;
                            // Fades by 0.1 and drifts 3 pixels left per tick, which is roughly ten
                            // ticks and 30 pixels before opacity reaches 0 and the form closes.
                            this.Opacity -= 0.1;
                            this.Left -= 3;
                            if (this.Opacity == 0)
                            {
                                // Close raises FormClosing, which gives back the slot and stops
                                // the timer.
                                Close();
                            }
                        }
                        break;
                }
            }
            catch
            {
                // Any exception during a tick closes the form instead of leaving it half-animated.
                Close();
            }
        }

        /// <summary>
        /// The close picture forces the fade-out, starting at the next 1 ms tick. If a click on the
        /// form had stopped the timer, it is started again so the close phase can run.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            try
            {
                // Both branches set the same phase; only the stopped case also needs Start.
                if (timer1.Enabled)
                {
                    timer1.Interval = 1;
                    action = enmAction.close;
                }
                else
                {
                    timer1.Interval = 1;
                    action = enmAction.close;
                    timer1.Start();
                }
            }
            catch
            {
                Close();
            }
        }

        /// <summary>
        /// Clicking the message selects all of it again, so a copy from the box always takes the
        /// whole text.
        /// </summary>
        private void lblMsg_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                lblMsg.SelectAll();
            }
            catch
            {

            }
        }

        /// <summary>
        /// When the pointer moves onto the message box, the whole message is selected again.
        /// </summary>
        private void lblMsg_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                lblMsg.SelectAll();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Focusing the box, which showAlert does itself, selects the whole message.
        /// </summary>
        private void lblMsg_Enter(object sender, EventArgs e)
        {
            try
            {
                lblMsg.SelectAll();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Hovering over the form's own surface, not its child controls, sets wait. The next tick
        /// then sets the full interval again, so hovering during the fade-out holds the alert at
        /// its partly faded opacity for another interval. During the fade-in it ends the slide
        /// early, leaving opacity and position as they are.
        /// </summary>
        private void Form_Alert_MouseHover(object sender, EventArgs e)
        {
            try
            {
                action = enmAction.wait;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Releasing a mouse button over the form restarts the countdown the same way hovering
        /// does.
        /// </summary>
        private void Form_Alert_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                action = enmAction.wait;
            }
            catch
            {

            }
        }

        /// <summary>
        /// A click pins the alert. wait is set and then the timer stops, so no tick acts on it, and
        /// the alert stays until the close picture restarts the timer in the close phase.
        /// </summary>
        private void Form_Alert_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                action = enmAction.wait;
            }
            catch
            {

            }
            try
            {
                timer1.Stop();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Gives slot k back through the database so a later alert can take this position, and
        /// stops timer1 so no tick runs on a closing form. Failures are ignored and the close is
        /// never cancelled; k is -1 when no slot was claimed.
        /// </summary>
        private void Form_Alert_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                Database db = new Database();
                db.UpdateFormIsVisibleOff(k.ToString());
                try
                {
                    timer1.Stop();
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
        /// Left empty; all setup happens in showAlert, which the constructor or the caller runs
        /// before the form is shown.
        /// </summary>
        private void Form_Alert_Load(object sender, EventArgs e)
        {

        }
    }
}
