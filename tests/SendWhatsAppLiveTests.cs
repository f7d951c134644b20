using System.Collections.Generic;
using JaldaRo;
using Xunit;

namespace Tests
{
    public class SendWhatsAppLiveTests
    {
        [Fact]
        public void MultipleSendTakesEachSavedNumber()
        {
            TestFiles.UseDatabase(new Dictionary<string, string> { { "pdffilepath", "/srv/pdf" } });
            Program.readPdfAndCheckGrammerPojo = null;
            Program.gsenable = "False";
            Program.sgenable = "False";
            Program.openmobdialog = "False";
            Program.multiplesendmob = "true";
            Program.mobilelistmultiple = "111@@222";
            Program.confirmwhatsappsend = "true";
            string pdf = TestFiles.MakePdf(new[] { "Invoice No 42" });

            List<string> dialogs = TestFiles.AnswerDialogs(() => new SendWhatsAppLive().SendMsg(pdf, ""));

            Assert.Equal(new[] { "ConfirmSend:111,222" }, dialogs);
        }
    }
}
