/*
 * Tests for PdfToImage.PdfToSeparateImage. One checks that the "v" mode returns a single image
 * with the pages stacked top to bottom. The other checks that a failed conversion returns null and
 * writes an error line to the day's log. Both set static Program fields first, because the
 * conversion reads its folders, resolution and log switch from there.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using JaldaRo;
using Xunit;

namespace Tests
{
    public class PdfToImageTests
    {
        [Fact]
        public void SetVerticalJoinsThePagesIntoOneImage()
        {
            Program.pdftoimagepath = TestFiles.NewFolder();
            Program.margeimagepath = TestFiles.NewFolder();
            Program.dpitxt = "50";

            var images = new PdfToImage().PdfToSeparateImage(TestFiles.MakePdf(new[] { "page one" }, new[] { "page two" }), "v");

            Assert.Single(images);
            // The returned path may hold backslashes, so they are swapped for the platform
            // separator before Bitmap opens it.
            using (Bitmap joined = new Bitmap(images[0].Replace('\\', Path.DirectorySeparatorChar)))
            {
                // Two pages joined top to bottom must give a height of more than twice the width.
                Assert.True(joined.Height > 2 * joined.Width);
            }
        }

        [Fact]
        public void PrintLogOnWritesTheFailureToTheLog()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // The log file name below depends on the culture's short date format, so it is built
            // before the culture is restored and matches what the logger wrote under the same
            // culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            Program.printlog = "True";
            Program.logfilepath = TestFiles.NewFolder();

            var images = new PdfToImage().PdfToSeparateImage(Path.Combine(TestFiles.NewFolder(), "missing.pdf"), "");

            string log = Program.logfilepath + "\\" + DateTime.Now.ToShortDateString() + ".txt";
            Thread.CurrentThread.CurrentCulture = culture;
            Assert.Null(images);
            Assert.Contains("PDFtoImage Error:", File.ReadAllText(log));
        }
    }
}
