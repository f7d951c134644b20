/*
 * Starts the program behind a licence check and, for a registered copy given a PDF path, runs a
 * fixed chain of jobs on that file: read and grammar-check it, upload it, print it, show a QR
 * image on a device, send it by WhatsApp and by email, then raise a notice. The static setting
 * strings are shared state that ReadParam must fill before any IsOn check means anything. The
 * upload's link is the one value passed along the chain. A case-aware string Contains extension
 * sits beside it.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace JaldaRo
{
    public class StaticMembersAndMethods
    {
    }

    public static class StringExtensions
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Contains(this string source, string toCheck, StringComparison comp)
        {
            // A null source makes the lifted comparison null >= 0, which is false. Any exception
            // from IndexOf, such as a null toCheck, also yields false rather than propagating.
            try { return source?.IndexOf(toCheck, comp) >= 0; } catch { return false; }
        }
    }
    public partial class Program
    {
        // Settings that ReadParam loads from SettingTbl, one field per key.
        public static string pdftoimageformat, pdffilepath, textfilepathtxt, pdftoimagepath, margeimagepath,
            logfilepath, printlog, mobileparameter, endindexmobparameter, splitindex, whatsappapi, sendmsgmethod,
            openmobdialog, enablewhatsapp, showmsgboxtype, opentimeformsgbox, closeproccessaftersecond, uploadfile,
            uploadfileurl, uploadfileurlmethod, uploadfileurltimeout, closeafterprocessstart, qrpath, bmppath,
            commandtype, qrwidth, qrheigth, bmpwidth, bmpheigth, deviceexepath, commandtext, findgrammer,
            whatsappmsg, sendenter, displayqrtype, qrmargin, bmpmargin, countrycode, enabledisplayqr,
            enablechainprinter, defaultchainprinter, dialogchainprinter, papersize, devicecommanddone,
            devicecommandsend, chainprintingdone, chainprintingstart, uploadfileresponse, uploadfiledone,
            uploadfilestart, margeimagecreationdone, margeimagecreationstart, imagecreationdone, imagecreationstart,
            whatsappsenddone, whatsappsendenter, whatsappsendstart, whatsappgrammermob, whatsappgrammermatch,
            whatsappprocessstart, pdfcreationdone, warncolortxt, infocolortxt, failcolortxt, successcolortxt,
            underline, italic, bold, fontsizetxt, fontnametxt, notificationinterval, notisendtype, allprocessdone,
            sendwhatsapplinkchk, sendwhatsapprulnotxt, enableemailchk, emailprocessstart, emailprocessdone,
            advancgrammerchk, whwatsappthirdparty, whatsapplogic, thirdpartywhatsappstart, thirdpartywhatsappdone,
            mobilelistmultiple, confirmdialogmultiplesend, multiplesendmob, pastetime, gsenable, sgenable,
            showpdftext, showmoblist, generatepdf2text, gsocr, sgocr, wcenable, savewhatsappcloudlog,
            showwhatsappcloud, dpitxt, confirmsendemail, confirmwhatsappsend;
        /// <summary>
        /// These flags start as false and these numbers start at 0 until something assigns them.
        /// </summary>
        public static bool checksetforegroundwindow, checkisvisible, checkisminimized, screstore, scmaximize,
            scminimize, swrestore, swminimize, swmaximize, issendmessage, ispostmessage, sendkeyenter,
            senddownupenter, mouseclickbeforestart;
        public static int threadprocessstarttxt, threadswminimizetxt, threadswmaximizetxt, threadswrestoretxt,
            threadscminimizetxt, threadscmaximizetxt, threadscrestoretxt, threadcheckisminimizedtxt,
            threadcheckisvisibletxt, threadchecksetforegroundwindowtxt, threadbeforeimagecopytxt,
            threadafterimagecopytxt, threadbeforeimagepastetxt, threadafterimagepastetxt, threadbeforecaptioncopytxt,
            threadaftercaptioncopytxt, threadbeforecaptionpastetxt, threadaftercaptionpastetxt,
            threadbeforemsgcopytxt, threadaftermsgcopytxt, threadbeforemsgpastetxt, threadaftermsgpastetxt,
            threadbeforesendentertxt, threadaftersendentertxt, threadmouseclicktxt, mousepointx, mousepointy;

        // Set by ReadPdfAndCheckGrammer.read; the senders read it again when it is missing or failed.
        public static ReadPdfAndCheckGrammerPojo readPdfAndCheckGrammerPojo;

        // The value a template tag gets when no grammar field matches it.
        public static string grammerNOT;

        // Passed to InitNotification.Init as a notice's type or event name.
        public static string successmsgshow, opentimenotshow, showerrormessbox;

        /// <summary>
        /// Starts behind the licence: an unregistered copy shows the licence dialog and runs no job.
        /// Otherwise it runs the jobs on the printed PDF whose path is the first argument.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The registration flag comes from the licence dialog's control and is stored globally
            // before anything else runs.
            Global.isRegisteredUser = Global.Dia.AxActiveLock1.RegisteredUser;
            if (!Global.isRegisteredUser)
            {
                // Application.Run blocks until the licence dialog closes, and the return after it
                // means no job runs in that session.
                Application.Run(Global.Dia);
                return;
            }
            // With no argument, Run never runs, so ReadParam is never called and
            // closeafterprocessstart stays null; IsOn then returns false and the program exits
            // without waiting.
            if (args.Length > 0)
            {
                Run(args[0]);
            }
            if (IsOn(closeafterprocessstart))
            {
                int seconds = 0;
                // A value that does not parse leaves seconds at 0, so there is no pause; "5" gives
                // a 5000 ms sleep before Main returns.
                int.TryParse(closeproccessaftersecond, out seconds);
                System.Threading.Thread.Sleep(seconds * 1000);
            }
        }

        /// <summary>
        /// Reads the settings, then runs each job that its setting switches on. The upload comes
        /// first, because its link is what the QR device and the senders pass on. Returns that link.
        /// </summary>
        public static string Run(string pdfPath)
        {
            // This must come first, because every IsOn check below reads a field that it fills.
            ReadParam();
            // This sets readPdfAndCheckGrammerPojo before any sender runs, so they can use the
            // parsed result.
            new ReadPdfAndCheckGrammer().read(pdfPath);
            // This stays empty when uploading is off, and the device, WhatsApp and email steps
            // then receive an empty link.
            string url = "";
            if (IsOn(uploadfile))
            {
                url = new UploadFile().Upload(pdfPath);
            }
            if (IsOn(enablechainprinter))
            {
                // The settings window saves the printer's name in lower case.
                string printer = System.Drawing.Printing.PrinterSettings.InstalledPrinters.Cast<string>()
                    .FirstOrDefault(name => string.Equals(name, defaultchainprinter, StringComparison.OrdinalIgnoreCase)) ?? defaultchainprinter;
                if (IsOn(dialogchainprinter))
                {
                    using (PrintDialog printDialog = new PrintDialog())
                    {
                        // A cancelled dialog keeps the printer picked above.
                        if (printDialog.ShowDialog() == DialogResult.OK)
                        {
                            printer = printDialog.PrinterSettings.PrinterName;
                        }
                    }
                }
                new PrintSpecificPrinter().PrintPDF(printer, papersize, pdfPath, 1);
            }
            // The type is compared case-sensitively, so only exact "device" or "both" sends the
            // image; "Device" would not.
            if (IsOn(enabledisplayqr) && (displayqrtype == "device" || displayqrtype == "both"))
            {
                new SendImageToDevice().Send(url, pdfPath);
            }
            if (IsOn(enablewhatsapp))
            {
                // The live and third-party WhatsApp senders are independent, so both run, live
                // first, when both are on, and neither runs unless enablewhatsapp is on.
                if (IsOn(wcenable))
                {
                    new SendWhatsAppLive().SendMsg(pdfPath, url);
                }
                if (IsOn(whwatsappthirdparty))
                {
                    new ThirdPartyWhatsApp().SendMsg(pdfPath, url);
                }
            }
            if (IsOn(enableemailchk))
            {
                // The email reuses the WhatsApp message text as its body text.
                new SendEmail().Email(pdfPath, whatsappmsg, url);
            }
            // This notice is raised after every run, whichever jobs were switched on.
            new InitNotification().Init("All process done", "success", "allprocessdone");
            return url;
        }

        private static bool IsOn(string setting)
        {
            // Only "true" in any casing, with surrounding spaces allowed, counts as on; " TRUE "
            // passes, while null, "1" or "yes" do not.
            return string.Equals(setting?.Trim(), "true", StringComparison.OrdinalIgnoreCase);
        }
    }
}
