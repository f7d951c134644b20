/*
 * Renders each page of a PDF to JPEG files with PdfiumViewer and can stitch those pages into one
 * image, either stacked top to bottom or placed side by side. It also prints a PDF to a named
 * printer with a chosen paper size. Folder paths, render DPI and the error-log switch come from
 * static settings on Program. A null or blank folder setting falls back to a folder under the
 * application startup path, and each folder path is given a trailing backslash. File names are
 * built from random alphanumeric strings drawn from per-instance Random fields. Logging through
 * InitNotification is wrapped so that a logging failure cannot stop the work, and the main methods
 * report failure by returning null or false instead of throwing.
 */
#pragma warning disable
namespace JaldaRo
{
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using DriverNativeApi;
using PrinterNativeApi;
public class PdfToImage
    {
        /// <summary>
        /// The lock object is static, so the two GetFileName methods are serialized across every
        /// instance. The Random fields below are per instance, and PdfToSeparateImage draws from
        /// them without this lock.
        /// </summary>
        public static readonly object getFileName = new object();
        #region Generate Random File
        /// <summary>
        /// A System.Random instance must not be used from several threads at once. Only the two
        /// GetFileName methods hold a lock while drawing from these generators.
        /// </summary>
        public System.Random upperOnlyWithAlphaNumeric = new System.Random();
        public System.Random lowerUpperOnlyWithAlphaNumeric = new System.Random();
        public System.Random randomDigite = new System.Random();
        public System.Random randomOwn = new System.Random();
        /// <summary>
        /// The name is 19 random characters followed by the Unix time in milliseconds and ".pdf":
        /// five and six characters from the mixed-case set, then eight from the upper-case set. For
        /// example, "aB3xZ" + "q9LmP2" + "K7Q0ZT1A" + the millisecond count + ".pdf". Any exception
        /// yields an empty string, so callers must check for "".
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetFileName()
        {
            try
            {
                lock(getFileName)
                {
                    // The sleep happens inside the lock, so successive callers in this process get
                    // timestamps at least 100 ms apart. This keeps the timestamp part of each name
                    // distinct.
                    System.Threading.Thread.Sleep(100);
                    string filename1;
                    filename1 = RandomStringLowerUpperOnlyWithAlphaNumeric(5) + RandomStringLowerUpperOnlyWithAlphaNumeric(6) + RandomStringUpperOnlyWithAlphaNumeric(8);
                    DateTime dt = DateTime.Now;
                    // Casting a local DateTime to DateTimeOffset attaches the local offset.
                    // ToUnixTimeMilliseconds therefore gives the true epoch count whatever the
                    // machine's time zone.
                    long ms = ((DateTimeOffset)dt).ToUnixTimeMilliseconds();
                    filename1 = filename1 + ms.ToString() + ".pdf";
                    return filename1;
                }
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// Builds the same name as GetFileName without the ".pdf" suffix. It shares the same lock,
        /// so the 100 ms spacing also holds between calls to the two methods.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetFileNameWithoutExtension()
        {
            try
            {
                lock(getFileName)
                {
                    System.Threading.Thread.Sleep(100);
                    string filename1;
                    filename1 = RandomStringLowerUpperOnlyWithAlphaNumeric(5) + RandomStringLowerUpperOnlyWithAlphaNumeric(6) + RandomStringUpperOnlyWithAlphaNumeric(8);
                    DateTime dt = DateTime.Now;
                    long ms = ((DateTimeOffset)dt).ToUnixTimeMilliseconds();
                    filename1 = filename1 + ms.ToString();
                    return filename1;
                }
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// Enumerable.Repeat yields the character set length times, and each copy is mapped to one
        /// character at a random index in [0, s.Length). A length of 8 gives 8 characters, and 0
        /// gives "". A negative length makes Repeat throw, which is caught and returns "".
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string RandomStringUpperOnlyWithAlphaNumeric(int length)
        {
            try
            {
                const string chars = "ABCDEFGIJKLMNOPQRSTUVWXYZ0123456789";
                return new string(Enumerable.Repeat(chars, length).Select(s => s[upperOnlyWithAlphaNumeric.Next(s.Length)]).ToArray());
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// Works like RandomStringUpperOnlyWithAlphaNumeric but draws from the mixed-case set with
        /// its own generator.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string RandomStringLowerUpperOnlyWithAlphaNumeric(int length)
        {
            try
            {
                const string chars = "abcdefghijklmnopqrstuvwxyzABCDEFGIJKLMNOPQRSTUVWXYZ0123456789";
                return new string(Enumerable.Repeat(chars, length).Select(s => s[lowerUpperOnlyWithAlphaNumeric.Next(s.Length)]).ToArray());
            }
            catch
            {
                return "";
            }
        }
        #endregion
        #region PDF2Image
        /// <summary>
        /// Renders every page to a JPEG under the PDF-to-image folder and collects the paths in
        /// page order. Format "v" or "h" stitches the pages into one image in the merge folder and
        /// returns a one-item list with that path. Any other format returns the per-page list. Any
        /// failure returns null: a missing or unreadable PDF, a null format, a failed save, or a
        /// stitch that returns null. Page files already written stay on disk in that case.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public List<string> PdfToSeparateImage(string filename, string format)
        {
            try
            {
                // Entry logging is wrapped so that a logging failure cannot stop the conversion.
                InitNotification init2 = new InitNotification();
                init2.Init("PdfToImage.PdfToSeparateImage Entry Point","Information", "PrintingService");
            }
            catch
            {

            }
            // The print-log setting is read before the main try so the catch block can use it.
            // Null becomes "" so the Equals call there cannot throw.
            string printdatalog = Program.printlog;
            if (printdatalog == null)
            {
                printdatalog = "";
            }
            // The error-log folder falls back to StartupPath\Log when it is null or blank.
            String path11 = Program.logfilepath;
            if (path11 == null)
            {
                path11 = System.Windows.Forms.Application.StartupPath + @"\Log";
            }
            if (path11.ToString().Trim() == "")
            {
                path11 = System.Windows.Forms.Application.StartupPath + @"\Log";
            }
            if (path11.ToString().Trim() == String.Empty)
            {
                path11 = System.Windows.Forms.Application.StartupPath + @"\Log";
            }
            // A trailing backslash is needed because the dated log file name is appended straight
            // onto this path.
            if (path11[path11.Length - 1].ToString() != @"\")
            {
                path11 = path11 + @"\";
            }
            try
            {
                // Both output folders follow the same rules as the log folder: a null or blank
                // value gets a default under the startup path, then a trailing backslash is
                // ensured.
                string pdftoimagepath = Program.pdftoimagepath;
                string margeimagepath = Program.margeimagepath;
                if (margeimagepath == null)
                {
                    margeimagepath = System.Windows.Forms.Application.StartupPath + @"\MargeImage";
                }
                if (margeimagepath.ToString().Trim() == "")
                {
                    margeimagepath = System.Windows.Forms.Application.StartupPath + @"\MargeImage";
                }
                if (margeimagepath.ToString().Trim() == String.Empty)
                {
                    margeimagepath = System.Windows.Forms.Application.StartupPath + @"\MargeImage";
                }
                if (margeimagepath[margeimagepath.Length - 1].ToString() != @"\")
                {
                    margeimagepath = margeimagepath + @"\";
                }
                if (pdftoimagepath == null)
                {
                    pdftoimagepath = System.Windows.Forms.Application.StartupPath + @"\PDFToImgPath" + @"\";
                }
                if (pdftoimagepath.ToString().Trim() == "")
                {
                    pdftoimagepath = System.Windows.Forms.Application.StartupPath + @"\PDFToImgPath" + @"\";
                }
                if (pdftoimagepath.ToString().Trim() == String.Empty)
                {
                    pdftoimagepath = System.Windows.Forms.Application.StartupPath + @"\PDFToImgPath" + @"\";
                }
                if (pdftoimagepath[pdftoimagepath.Length - 1].ToString() != @"\")
                {
                    pdftoimagepath = pdftoimagepath + @"\";
                }
                List<String> imagelist = new List<string>();
                // The document is disposed after the page loop, which releases the PDF file before
                // any stitching starts.
                using (var document = PdfiumViewer.PdfDocument.Load(filename))
                {
                    var pageCount = document.PageCount;
                    for (int page = 0; page < pageCount; page++)
                    {
                        // The DPI setting is read again for every page. A null or non-numeric
                        // value throws inside the try and falls back to 300. The same value is
                        // passed as both the horizontal and vertical DPI.
                        int imageSize = 300;
                        try
                        {
                            imageSize = Convert.ToInt32(Program.dpitxt.ToString());
                        }
                        catch
                        {
                            imageSize = 300;
                        }
                        using (var image = document.Render(page, imageSize,imageSize, PdfiumViewer.PdfRenderFlags.CorrectFromDpi))
                        {
                            // The JPEG encoder is used at quality 100, the least compression the
                            // setting allows.
                            var codecInfo = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == System.Drawing.Imaging.ImageFormat.Jpeg.Guid);
                            var encoderParameters = new System.Drawing.Imaging.EncoderParameters(1);
                            encoderParameters.Param[0] = new System.Drawing.Imaging.EncoderParameter(
                                System.Drawing.Imaging.Encoder.Quality, 100L);

                            // Each page file gets 19 random characters with no timestamp and no
                            // lock. The folder is created on demand, including any missing parent
                            // folders.
                            var pdfFilenamess = RandomStringLowerUpperOnlyWithAlphaNumeric(5) + RandomStringLowerUpperOnlyWithAlphaNumeric(6) + RandomStringUpperOnlyWithAlphaNumeric(8);
                            if (!System.IO.Directory.Exists(pdftoimagepath))
                            {
                                System.IO.Directory.CreateDirectory(pdftoimagepath);
                            }
                            // On Windows, DirectorySeparatorChar is the backslash, so this Replace
                            // leaves the path unchanged there.
                            string imagepath = (pdftoimagepath + "" + pdfFilenamess + ".jpg").Replace('\\', System.IO.Path.DirectorySeparatorChar);
                            // Adding the path before saving keeps list index i equal to page i. If
                            // Save throws, the outer catch returns null anyway.
                            imagelist.Add(imagepath);
                            image.Save(imagepath, codecInfo, encoderParameters);
                        }
                    }
                }
                // The format match is case-insensitive and ignores surrounding spaces, so " V "
                // is accepted. The per-page JPEGs stay on disk after stitching.
                if (format.ToLower().Trim() == "v")
                {
                    try
                    {
                        InitNotification init2 = new InitNotification();
                        init2.Init("Margin Path: ", "Information", "PrintingService");
                    }
                    catch
                    {

                    }

                        // The merge folder is not created here, so it must already exist.
                        // Otherwise Save throws and the method returns null.
                        var pdfFilenamess = RandomStringLowerUpperOnlyWithAlphaNumeric(5) + RandomStringLowerUpperOnlyWithAlphaNumeric(6) + RandomStringUpperOnlyWithAlphaNumeric(8);
                    string imagepath = (margeimagepath + "" + pdfFilenamess + ".jpg").Replace('\\', System.IO.Path.DirectorySeparatorChar);

                    string[] files = new string[imagelist.Count];
                    for (int i = 0; i < imagelist.Count; i++)
                    {
                        files[i] = imagelist[i].ToString();
                    }
                    // With zero pages, or a page file that fails to load, the combine method
                    // returns null. The Save call then throws, and the outer catch returns null.
                    var CombineImageVer=CombineImageVertically(files);
                    // Save without an encoder uses the image's raw format. A newly created
                    // in-memory bitmap has no encoder of its own, so GDI+ falls back to the PNG
                    // encoder whatever the file extension.
                    CombineImageVer.Save(imagepath);
                    try
                    {
                        CombineImageVer.Dispose();
                    }
                    catch
                    {

                }
                // Only the stitched image path is returned; the per-page paths are dropped from
                // the result.
                List<string> itemlist1 = new List<string>();
                    itemlist1.Add(imagepath);
                    try
                    {
                        InitNotification init2 = new InitNotification();
                        init2.Init("Image Saving - Return List", "Information", "PdfToImage.PdfToSeparateImage");
                    }
                    catch
                    {

                    }
                    try
                    {
                        InitNotification init2 = new InitNotification();
                        init2.Init("End:", "Information", "PdfToImage.PdfToSeparateImage");
                    }
                    catch
                    {

                    }
                    return itemlist1;
                }
                else if (format.ToLower().Trim() == "h")
                {
                    try
                    {
                        InitNotification init2 = new InitNotification();
                        init2.Init("Image Saving - Format", "Information", "PrintingService");
                    }
                    catch
                    {

                    }
                    // This branch mirrors the "v" branch but places pages side by side, with the
                    // same precondition on the merge folder.
                    var pdfFilenamess = RandomStringLowerUpperOnlyWithAlphaNumeric(5) + RandomStringLowerUpperOnlyWithAlphaNumeric(6) + RandomStringUpperOnlyWithAlphaNumeric(8);
                    string imagepath = (margeimagepath + "" + pdfFilenamess + ".jpg").Replace('\\', System.IO.Path.DirectorySeparatorChar);

                    string[] files = new string[imagelist.Count];
                    for (int i = 0; i < imagelist.Count; i++)
                    {
                        files[i] = imagelist[i].ToString();
                    }
                    var CombineImageHori = CombineImageHorizontal(files);
                    CombineImageHori.Save(imagepath);
                    try
                    {
                        CombineImageHori.Dispose();
                    }
                    catch
                    {

                }
                List<string> itemlist1 = new List<string>();
                    itemlist1.Add(imagepath);
                    try
                    {
                        InitNotification init2 = new InitNotification();
                        init2.Init("Image Saving - Return List", "Information", "PdfToImage.PdfToSeparateImage");
                    }
                    catch
                    {

                    }
                    try
                    {
                        InitNotification init2 = new InitNotification();
                        init2.Init("End:", "Information", "PdfToImage.PdfToSeparateImage");
                    }
                    catch
                    {

                    }
                    return itemlist1;
                }
                try
                {
                    InitNotification init2 = new InitNotification();
                    init2.Init("End:" , "Information", "PdfToImage.PdfToSeparateImage");
                }
                catch
                {

                }
                // Reached only for a format other than "v" or "h". The caller receives one path
                // per page, in page order.
                return imagelist;
            }
            catch (Exception e)
            {
                // The warning log runs first, then the optional error file is written. Both steps
                // are wrapped so that the method always reaches return null.
                try
                {
                    InitNotification init2 = new InitNotification();
                    init2.Init("PdfToImage.PdfToSeparateImage catch block: " + e.Message, "Warning", "PdfToImage.PdfToSeparateImage");
                }
                catch
                {

                }
                try
                {
                    // The error log is written only when the print-log setting equals "True",
                    // ignoring case. One file per day is named by the short date, so the name
                    // follows the current culture's date format.
                    if (printdatalog.Equals("True", StringComparison.CurrentCultureIgnoreCase))
                    {
                        // AppendAllText creates the file but not the folder. If the log folder
                        // does not exist, the write fails and the failure is ignored.
                        System.IO.File.AppendAllText(path11 + DateTime.Now.ToShortDateString().Replace('/', '-').Replace('\\', '-') + ".txt", Environment.NewLine + Environment.NewLine + "PDFtoImage Error:" + Environment.NewLine + e.ToString());
                    }
                }
                catch
                {

                }
                return null;
            }
        }
        /// <summary>
        /// Places the images left to right. The canvas width is the sum of the widths and its
        /// height is the tallest image. For example, pages of 2550x3300 and 2550x3000 give a
        /// 5100x3300 canvas, and the black fill shows under the shorter page. Each image is drawn
        /// at its own pixel size, so differing resolutions are not scaled. The caller owns and must
        /// dispose the returned bitmap. Null is returned on any failure.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Drawing.Bitmap CombineImageHorizontal(string[] files)
        {
            System.Collections.Generic.List<System.Drawing.Bitmap> images = new System.Collections.Generic.List<System.Drawing.Bitmap>();
            System.Drawing.Bitmap finalImage = null;

            try
            {
                int width = 0;
                int height = 0;
                foreach (string image in files)
                {
                    // A Bitmap loaded from a path keeps the file open until it is disposed. The
                    // finally block releases every source file, including on failure, and disposes
                    // the images already loaded when a later file fails.
                    System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(image);
                    width += bitmap.Width;
                    height = bitmap.Height > height ? bitmap.Height : height;

                    images.Add(bitmap);
                }

                // An empty array gives a 0x0 size, which the Bitmap constructor rejects. A size
                // too large for GDI+ also throws. Both cases end in the catch and return null.
                finalImage = new System.Drawing.Bitmap(width, height);

                using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(finalImage))
                {
                    g.Clear(System.Drawing.Color.Black);
                    int offset = 0;

                    foreach (System.Drawing.Bitmap image in images)
                    {
                        g.DrawImage(image, new System.Drawing.Rectangle(offset, 0, image.Width, image.Height));
                        offset += image.Width;
                    }
                }

                return finalImage;
            }
            catch (System.Exception)
            {
                // The partial canvas is disposed so that only a successful result leaves a bitmap
                // with the caller.
                if (finalImage != null)
                    finalImage.Dispose();

                return null;
            }
            finally
            {
                foreach (System.Drawing.Bitmap image in images)
                {
                    image.Dispose();
                }
            }
        }
        /// <summary>
        /// Stacks the images top to bottom. The canvas height is the sum of the heights and its
        /// width is the widest image. For example, two 2550x3300 pages give a 2550x6600 canvas.
        /// This method is static, unlike the horizontal version, but follows the same rules for
        /// loading, black fill, ownership and disposal.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.Drawing.Bitmap CombineImageVertically(string[] files)
        {
            System.Collections.Generic.List<System.Drawing.Bitmap> images = new System.Collections.Generic.List<System.Drawing.Bitmap>();
            System.Drawing.Bitmap finalImage = null;

            try
            {
                int width = 0;
                int height = 0;

                foreach (string image in files)
                {
                    System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(image);
                    if (bitmap.Width > width)
                    {
                        width = bitmap.Width;
                    }
                    height += bitmap.Height;

                    images.Add(bitmap);
                }

                finalImage = new System.Drawing.Bitmap(width, height);

                using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(finalImage))
                {
                    g.Clear(System.Drawing.Color.Black);
                    int offset = 0;
                    foreach (System.Drawing.Bitmap image in images)
                    {
                        g.DrawImage(image, new System.Drawing.Rectangle(0, offset, image.Width, image.Height));
                        // Each image starts where the previous one ended; the offset grows by that
                        // image's own height.
                        offset += image.Height;
                    }
                }

                return finalImage;
            }
            catch (System.Exception)
            {
                if (finalImage != null)
                    finalImage.Dispose();

                return null;
            }
            finally
            {
                foreach (System.Drawing.Bitmap image in images)
                {
                    image.Dispose();
                }
            }

        }
        #endregion
    }
    public class PrintSpecificPrinter
    {
        /// <summary>
        /// Runs the chain-print step, then prints every page of the PDF to the named printer with
        /// zero margins and the requested paper size. The method returns true once
        /// PrintDocument.Print returns, and false on any exception, such as an unreadable PDF or an
        /// unusable printer name.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool PrintPDF(string printer, string paperName, string filename, int copies)
        {
            try
            {
                InitNotification init2 = new InitNotification();
                init2.Init("PrintSpecificPrinter.PrintPDF before Chain Printing.", "Information", "PrintingService");
            }
            catch
            {

            }
            try
            {
                // This step runs before the printer is configured, and its failures are ignored.
                // Printing goes ahead whatever it does.
                CounterFileWriter fw = new CounterFileWriter();
                fw.SendChainPrint();
            }
            catch
            {

            }
            try
            {
                // Copies is narrowed to short, so values above 32767 wrap when cast.
                var settings = new System.Drawing.Printing.PrinterSettings
                {
                    PrinterName = printer,
                    Copies = (short)copies
                };
                // Building the page settings from these printer settings ties them to the named
                // printer.
                var pageSettings= new System.Drawing.Printing.PageSettings(settings)
                {
                    Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0)
                };
                // The match is exact and case-sensitive, and the first match wins. If no paper
                // name matches, the printer's default paper size stays in effect.
                foreach (System.Drawing.Printing.PaperSize ps in settings.PaperSizes)
                {
                    try
                    {
                        if (ps.PaperName == paperName)
                        {
                            pageSettings.PaperSize = ps;
                            break;
                        }
                    }
                    catch
                    {

                    }

                }
                using (var document = PdfiumViewer.PdfDocument.Load(filename))
                {
                    using (var printDocument = document.CreatePrintDocument())
                    {
                        printDocument.PrinterSettings = settings;
                        printDocument.DefaultPageSettings = pageSettings;
                        // StandardPrintController prints without the progress dialog that
                        // PrintDocument shows by default.
                        printDocument.PrintController =
                        new System.Drawing.Printing.StandardPrintController();
                        printDocument.Print();
                    }
                }
                try
                {
                    InitNotification init2 = new InitNotification();
                    init2.Init("PrintSpecificPrinter.PrintPDF after Chain Printing.", "Information", "PrintingService");
                }
                catch
                {

                }
                return true;
            }
            catch (Exception e)
            {
                try
                {
                    InitNotification init2 = new InitNotification();
                    init2.Init("PrintSpecificPrinter.PrintPDF catch block: "+e.Message, "Warning", "PrintingService");
                }
                catch
                {

                }
                return false;
            }
        }

    }
}
#pragma warning restore
