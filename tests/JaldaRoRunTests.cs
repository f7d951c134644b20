using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using JaldaRo;
using Xunit;

namespace Tests
{
    public class JaldaRoRunTests
    {
        /// <summary>
        /// Settings for the upload job. upload is the on or off switch, url the endpoint, and the
        /// method and timeout are fixed unless a test overrides them.
        /// </summary>
        private static Dictionary<string, string> UploadSettings(string upload, string url)
        {
            return new Dictionary<string, string>
            {
                { "uploadfile", upload }, { "uploadfileurl", url },
                { "uploadfileurlmethod", "post_file" }, { "uploadfileurltimeout", "10" },
            };
        }

        [Fact]
        public void RunReadsAScannedPageByOcrAndFindsTheGrammerInIt()
        {
            // The text is drawn as an image, so no text layer exists. Only the OCR path (gsocr)
            // can yield "Invoice No 4217", and the invoice group then has to come out as 4217.
            string pdf = TestFiles.MakeImagePdf("Invoice No 4217");
            TestFiles.UseDatabase(new Dictionary<string, string>
            {
                { "gsenable", "True" }, { "gsocr", "True" }, { "findgrammer", @"Invoice No (?<invoice>\d+)" },
                { "pdftoimagepath", TestFiles.NewFolder() }, { "dpitxt", "150" },
            });

            Program.Run(pdf);

            Assert.Contains("Invoice No 4217", Program.readPdfAndCheckGrammerPojo.readPdf);
            Assert.Equal("4217", Program.readPdfAndCheckGrammerPojo.grammer.staticGrammerPojo.invoice);
        }

        /// <summary>
        /// Starts listening before returning, so the request from Run cannot arrive first. The task
        /// serves exactly one request: it returns the body it received and answers with the given
        /// status and reply. The default reply puts one link under Urls[0].UrlNormal.
        /// </summary>
        private static (HttpListener, Task<string>) Listen(out string url, int status = 200,
            string reply = "{\"Msg\":\"success\",\"Urls\":[{\"UrlNormal\":\"http://127.0.0.1/files/printed.pdf\"}]}")
        {
            // Picks a random port so that runs rarely ask for the same one.
            int port = new System.Random().Next(20000, 40000);
            url = "http://127.0.0.1:" + port + "/api/Upload/";
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            Task<string> received = Task.Run(() =>
            {
                HttpListenerContext context = listener.GetContext();
                // ISO-8859-1 maps each byte to one character, so the binary PDF in the multipart
                // body survives as text and can be searched for "%PDF".
                string body = new StreamReader(context.Request.InputStream, Encoding.GetEncoding("ISO-8859-1")).ReadToEnd();
                byte[] answer = Encoding.UTF8.GetBytes(reply);
                context.Response.StatusCode = status;
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(answer, 0, answer.Length);
                context.Response.Close();
                return body;
            });
            return (listener, received);
        }

        [Fact]
        public void RunUploadsThePdfAndHandsOnItsLink()
        {
            string pdf = TestFiles.MakePdf(new[] { "Invoice No 42" });
            var (listener, received) = Listen(out string url);
            TestFiles.UseDatabase(UploadSettings("True", url));

            string link = Program.Run(pdf);

            Assert.True(received.Wait(10000));
            Assert.Contains("%PDF", received.Result);
            Assert.Contains("name=\"file\"", received.Result);
            Assert.Equal("http://127.0.0.1/files/printed.pdf", link);
            Assert.Contains("Invoice No 42", Program.readPdfAndCheckGrammerPojo.readPdf);
            listener.Stop();
        }

        [Fact]
        public void RunUploadsWithThePostMethodTheSettingsWindowSaves()
        {
            string pdf = TestFiles.MakePdf(new[] { "Invoice No 45" });
            var (listener, received) = Listen(out string url);
            Dictionary<string, string> settings = UploadSettings("True", url);
            // "POST" replaces the default "post_file" method, and the upload must still reach the
            // server and give back the same link.
            settings["uploadfileurlmethod"] = "POST";
            TestFiles.UseDatabase(settings);

            string link = Program.Run(pdf);

            Assert.True(received.Wait(10000));
            Assert.Contains("%PDF", received.Result);
            Assert.Equal("http://127.0.0.1/files/printed.pdf", link);
            listener.Stop();
        }

        [Fact]
        public void RunHandsOnNoLinkWhenTheServerAnswersAnErrorPage()
        {
            string pdf = TestFiles.MakePdf(new[] { "Invoice No 47" });
            // A 500 status with an HTML body instead of JSON must leave Run returning an empty
            // link, even though the request did arrive.
            var (listener, received) = Listen(out string url, 500, "<html><body>Internal Server Error</body></html>");
            TestFiles.UseDatabase(UploadSettings("True", url));

            string link = Program.Run(pdf);

            Assert.True(received.Wait(10000));
            Assert.Equal("", link);
            listener.Stop();
        }

        [Fact]
        public void RunLogsAFailedUploadUnderACultureWhoseDatesHaveSlashes()
        {
            string pdf = TestFiles.MakePdf(new[] { "Invoice No 46" });
            string logs = TestFiles.NewFolder();
            Dictionary<string, string> settings = UploadSettings("True", "http://127.0.0.1:1/api/Upload/");
            settings["uploadfileurlmethod"] = "POST";
            settings["printlog"] = "true";
            settings["logfilepath"] = logs + Path.DirectorySeparatorChar;
            TestFiles.UseDatabase(settings);
            // The invariant culture writes its short dates with slashes. The culture is put back
            // in finally so that later tests on this thread keep theirs.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                Assert.Equal("", Program.Run(pdf));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }

            // Exactly one file must appear in the fresh log folder, and it must record the upload
            // exception.
            Assert.Contains("Upload Exception", File.ReadAllText(Assert.Single(Directory.GetFiles(logs))));
        }

        [Fact]
        public void RunWithEverySwitchOffRunsNoJob()
        {
            string pdf = TestFiles.MakePdf(new[] { "Invoice No 43" });
            var (listener, received) = Listen(out string url);
            // The upload switch is "False". The listener is up, but no request may reach it within
            // half a second, and Run must return an empty link.
            TestFiles.UseDatabase(UploadSettings("False", url));

            string link = Program.Run(pdf);

            Assert.Equal("", link);
            Assert.False(received.Wait(500));
            listener.Stop();
        }

        [Fact]
        public void RunPrintsAChainCopyOnTheChosenPrinter()
        {
            string pdf = TestFiles.MakePdf(new[] { "Invoice No 44" });
            TestFiles.UseDatabase(new Dictionary<string, string>
            {
                { "enablechainprinter", "True" }, { "defaultchainprinter", "pdf" }, { "papersize", "A4" },
            });
            // Jobs are counted before and after the run, so the test only needs the count to grow
            // by one, whatever the queue already held.
            int before = PrintedJobs();

            Program.Run(pdf);

            Assert.Equal(before + 1, PrintedJobs());
        }

        private static int PrintedJobs()
        {
            // Under CUPS, lpstat -W all -o PDF lists both finished and pending jobs of the queue
            // named PDF. Each line starting with "PDF-" is one job.
            var lpstat = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("lpstat", "-W all -o PDF") { UseShellExecute = false, RedirectStandardOutput = true });
            string jobs = lpstat.StandardOutput.ReadToEnd();
            lpstat.WaitForExit();
            return jobs.Split('\n').Count(line => line.StartsWith("PDF-"));
        }

        [Fact]
        public void ReadGivesTheTextOfEveryPage()
        {
            string pdf = TestFiles.MakePdf(new[] { "Invoice No 42", "Total 100" }, new[] { "Mobile 9876543210" });

            ReadPdfAndCheckGrammerPojo result = new ReadPdfAndCheckGrammer().read(pdf);

            Assert.True(result.Status);
            Assert.Equal(2, result.pageRead.Count);
            // The first page's two lines are expected joined by a single "\n". readPdf must also
            // hold the second page's text.
            Assert.Equal("Invoice No 42\nTotal 100", result.pageRead[0]);
            Assert.Contains("Mobile 9876543210", result.readPdf);
        }

        [Fact]
        public void PdfToImageWritesOneJpegPerPage()
        {
            string pdf = TestFiles.MakePdf(new[] { "page one" }, new[] { "page two" });
            Program.pdftoimagepath = TestFiles.NewFolder();
            // The converter reads its output folder and DPI from Program's static fields, so the
            // test sets them directly. A DPI of 50 keeps the images small.
            Program.dpitxt = "50";

            List<string> images = new PdfToImage().PdfToSeparateImage(pdf, "");

            Assert.Equal(2, images.Count);
            // Each output file must start with the bytes FF D8, which open every JPEG file.
            Assert.All(images, image => Assert.Equal(new byte[] { 0xFF, 0xD8 }, File.ReadAllBytes(image).Take(2).ToArray()));
        }
    }
}
