/*
 * Tests SendWhatsAppLive.SendMsg against the saved multiple-send numbers "111@@222". The first
 * test reads the confirmation dialog. The second turns confirmation off and reads the day's log,
 * where each line starting with "{" is one JSON body that was sent. Each test first sets
 * Program.readPdfAndCheckGrammerPojo to null, so no earlier read result is left in it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JaldaRo;
using Newtonsoft.Json.Linq;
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

            // The expected list holds a single confirmation that names both saved numbers, joined
            // with a comma.
            List<string> dialogs = TestFiles.AnswerDialogs(() => new SendWhatsAppLive().SendMsg(pdf, ""));

            Assert.Equal(new[] { "ConfirmSend:111,222" }, dialogs);
        }

        [Fact]
        public void TemplateMessageCarriesAFieldWithQuotesAsJsonAndTheLogKeepsEverySend()
        {
            TestFiles.UseDatabase(new Dictionary<string, string> { { "pdffilepath", "/srv/pdf" } });
            // The table is created before the settings row goes in. The second call comes after
            // that row exists and before the bodytemplateData row is added.
            SqliteDatabaseOperation.CreateWhatsAppLiveSettingsTable();
            TestFiles.AddRow("WhatsAppLiveSettings", new Dictionary<string, string> { { "content_type", "template" }, { "message", "bill_ready" }, { "timeout", "5" } });
            SqliteDatabaseOperation.CreateWhatsAppLiveSettingsTable();
            TestFiles.AddRow("bodytemplateData", new Dictionary<string, string> { { "TagName", "address" }, { "DateFormat", "" } });
            Program.readPdfAndCheckGrammerPojo = null;
            Program.gsenable = "True";
            Program.sgenable = "False";
            Program.gsocr = "False";
            // The group name "address" equals the body row's TagName. The assertion below expects
            // the text this group captures as the template's first body parameter.
            Program.findgrammer = "Address (?<address>.+)";
            Program.openmobdialog = "False";
            Program.multiplesendmob = "true";
            Program.mobilelistmultiple = "111@@222";
            Program.confirmwhatsappsend = "false";
            Program.savewhatsappcloudlog = "true";
            // The log sits under Logs in the start-up folder and is named by today's yyyyMMdd date
            // plus _log.txt. Deleting it first means only this run's lines are counted.
            string log = Path.Combine(Application.StartupPath, "Logs", DateTime.Now.ToString("yyyyMMdd") + "_log.txt");
            Directory.CreateDirectory(Path.GetDirectoryName(log));
            File.Delete(log);

            new SendWhatsAppLive().SendMsg(TestFiles.MakePdf(new[] { "Address 12 \"A\" Road" }), "");

            List<string> sent = File.ReadAllLines(log).Where(line => line.StartsWith("{")).ToList();
            Assert.Equal(2, sent.Count);
            // The check parses every sent line as JSON, so the quotes in the captured address must
            // come through escaped. An unescaped quote would make JObject.Parse throw or cut the
            // value short.
            Assert.All(sent, line => Assert.Equal("12 \"A\" Road", (string)JObject.Parse(line).SelectToken("template.components[0].parameters[0].text")));
        }
    }
}
