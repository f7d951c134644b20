/*
 * Calls ThirdPartyWhatsApp.SendMsg and two gateway senders with the settings set straight on
 * Program's static fields. TestFiles.AnswerDialogs records each dialog as "Name:numbers". The
 * tests check which dialogs come up, in what order, and how the mobile number is found: from a
 * saved list, from typed input or from a grammer rule. The gateway theory catches the outgoing
 * request through a local proxy and checks its query string.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using JaldaRo;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The sample row's RequestType is none of the senders and every confirmation is closed unsent;
    /// the one sender called goes through a proxy that is this test's own listener on 127.0.0.1.
    /// </summary>
    public class ThirdPartyWhatsAppTests
    {
        /// <summary>
        /// Each test starts with grammer search and OCR switched off and no earlier read result.
        /// Only the three dialog switches vary, so each test controls where the number may come
        /// from.
        /// </summary>
        private static void UseSample(string openDialog, string multiple, string confirmMultiple)
        {
            TestFiles.UseDatabase(new Dictionary<string, string> { { "pdffilepath", "/srv/pdf" } });
            Program.ReadParam();
            TestFiles.AddRow("FlowByWaSample", new Dictionary<string, string> { { "syskey", "flow1" }, { "WhatsappMessage", "Hello" }, { "RequestType", "0" } });
            Program.whatsapplogic = "flow1";
            Program.readPdfAndCheckGrammerPojo = null;
            Program.gsenable = "False";
            Program.sgenable = "False";
            Program.gsocr = "False";
            Program.sgocr = "False";
            Program.opentimeformsgbox = "5";
            Program.openmobdialog = openDialog;
            Program.multiplesendmob = multiple;
            Program.confirmdialogmultiplesend = confirmMultiple;
            // The saved list is separated by "@@". The multiple-send test expects it to be offered
            // as "111,222".
            Program.mobilelistmultiple = "111@@222";
            Program.confirmwhatsappsend = "true";
        }

        [Fact]
        public void MultipleSendOffersTheSavedNumbersThenConfirms()
        {
            UseSample("False", "True", "true");
            string pdf = TestFiles.MakePdf(new[] { "Invoice No 42" });

            List<string> dialogs = TestFiles.AnswerDialogs(() => new ThirdPartyWhatsApp().SendMsg(pdf, ""));

            Assert.Equal(new[] { "EnterMobileMultiple:111,222", "ConfirmSend:111,222" }, dialogs);
        }

        [Fact]
        public void NoNumberAsksForOneWhenTheDialogIsOn()
        {
            UseSample("True", "False", "false");
            string pdf = TestFiles.MakePdf(new[] { "Invoice No 42" });

            // The typed "98765 43210" must reach the confirmation as 9876543210, with the space
            // gone.
            List<string> dialogs = TestFiles.AnswerDialogs(() => new ThirdPartyWhatsApp().SendMsg(pdf, ""), "98765 43210");

            Assert.Equal(new[] { "EnterMobile:", "ConfirmSend:9876543210" }, dialogs);
        }

        [Fact]
        public void ARuleMarkedAsMobileGivesTheNumber()
        {
            UseSample("False", "False", "false");
            // With IsMob on the rule, the number matched by [cust] becomes the recipient. No entry
            // dialog appears, only the confirmation.
            TestFiles.AddRow("ImageConvertSettingTable", new Dictionary<string, string> { { "Name", "[cust]" }, { "SuccessIndex", @"(?<cust>\d{10})" }, { "Flag", "RGX" }, { "IsMob", "true" } });
            Program.gsenable = "True";
            Program.findgrammer = "Customer [cust]";
            string pdf = TestFiles.MakePdf(new[] { "Customer 9876543210" });

            List<string> dialogs = TestFiles.AnswerDialogs(() => new ThirdPartyWhatsApp().SendMsg(pdf, ""));

            Assert.Equal(new[] { "ConfirmSend:9876543210" }, dialogs);
        }

        /// <summary>
        /// Row 2 tests escaping: space becomes %20, # becomes %23, &amp; becomes %26, the newline
        /// becomes %0A and $ becomes %24. Without it the &amp; would split the message into a
        /// second parameter. Row 3 shows the other sender's parameter names, number and text.
        /// </summary>
        [Theory]
        [InlineData("wotsappcampaign", "Hello", "phno=9876543210&msg=Hello")]
        [InlineData("wotsappcampaign", "Bill #7 & Co\n$0", "phno=9876543210&msg=Bill%20%237%20%26%20Co%0A%240")]
        [InlineData("botbonrixin", "Bill #7 & Co\n$0", "number=9876543210&text=Bill%20%237%20%26%20Co%0A%240")]
        public void GatewayUrlCarriesTheWholeMessageUnderItsParameterName(string sender, string message, string query)
        {
            // Port 0 lets the system pick a free port, which is then read back from LocalEndpoint.
            TcpListener proxy = new TcpListener(IPAddress.Loopback, 0);
            proxy.Start();
            Task<string> requestLine = Task.Run(() =>
            {
                using (TcpClient client = proxy.AcceptTcpClient())
                {
                    NetworkStream stream = client.GetStream();
                    // A request sent through a proxy names the full URL in its first line. Reading
                    // that one line is enough to see the query string.
                    string line = new StreamReader(stream).ReadLine();
                    byte[] answer = System.Text.Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: 0\r\nConnection: close\r\n\r\n");
                    stream.Write(answer, 0, answer.Length);
                    return line;
                }
            });
            IWebProxy given = WebRequest.DefaultWebProxy;
            // The request goes to this test's own listener on 127.0.0.1, which answers it and
            // passes nothing on.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)proxy.LocalEndpoint).Port);

            if (sender == "wotsappcampaign")
            {
                new ThirdPartyWhatsApp().wotsappcampaign("9876543210", message, "key1", "10");
            }
            else
            {
                new ThirdPartyWhatsApp().botbonrixin("9876543210", message, "key1", "10");
            }

            // The default proxy is put back before the assertions, so a failed check does not
            // leave it pointing at the stopped listener.
            WebRequest.DefaultWebProxy = given;
            proxy.Stop();
            Assert.True(requestLine.Wait(5000));
            Assert.EndsWith(query + " HTTP/1.1", requestLine.Result);
        }
    }
}
