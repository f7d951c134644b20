/*
 * Tests ReadPdfAndCheckGrammer.read, which takes a file path and returns an overall Status plus
 * separate results for the grammar check and the split check. Switches sets the static Program
 * flags both checks read, so each test calls it before read.
 */
using System.Collections.Generic;
using System.IO;
using JaldaRo;
using Xunit;

namespace Tests
{
    public class ReadPdfAndCheckGrammerTests
    {
        /// <summary>
        /// One value switches both checks on or off together. Split OCR is always off, and only
        /// grammar OCR varies.
        /// </summary>
        private static void Switches(string checks, string ocr)
        {
            Program.gsenable = checks;
            Program.sgenable = checks;
            Program.gsocr = ocr;
            Program.sgocr = "False";
            Program.pdftoimagepath = TestFiles.NewFolder();
            Program.dpitxt = "50";
        }

        [Fact]
        public void ReadRunsBothChecksTheSettingsWindowSwitchesOn()
        {
            TestFiles.UseDatabase(new Dictionary<string, string> { { "pdffilepath", "/srv/pdf" } });
            Program.ReadParam();
            // ReadParam runs first so the table exists before this rule row goes in. The row gives
            // the split check something to work from.
            TestFiles.AddRow("ImageConvertSettingTable", new Dictionary<string, string> { { "Name", "[no]" }, { "SuccessIndex", "No" }, { "Flag", "SPL" } });
            Program.findgrammer = "Invoice No 42";
            Switches("True", "False");

            ReadPdfAndCheckGrammerPojo result = new ReadPdfAndCheckGrammer().read(TestFiles.MakePdf(new[] { "Invoice No 42" }));

            Assert.True(result.grammer.Status);
            Assert.True(result.grammerSplit.Status);
        }

        [Fact]
        public void ReadOfAFileThatIsNoPdfFails()
        {
            TestFiles.UseDatabase(new Dictionary<string, string> { { "pdffilepath", "/srv/pdf" } });
            Program.findgrammer = "Invoice";
            Switches("True", "False");
            string notPdf = Path.Combine(TestFiles.NewFolder(), "bill.pdf");
            // The text written here would match the grammar, so a failing Status shows that read
            // rejects the content and not the .pdf name.
            File.WriteAllText(notPdf, "Invoice No 42");

            Assert.False(new ReadPdfAndCheckGrammer().read(notPdf).Status);
        }
    }
}
