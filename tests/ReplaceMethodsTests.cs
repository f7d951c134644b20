/*
 * Checks how ReplaceMethods fills [#...] placeholders: date formats, the PDF folder and a
 * date-time pattern. For the email variant it checks that the text after a Custom date placeholder
 * is still filled.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using JaldaRo;
using Xunit;

namespace Tests
{
    public class ReplaceMethodsTests
    {
        [Fact]
        public void ReplaceDateFormatFillsThePlaceholderAndKeepsTheText()
        {
            string text = new ReplaceMethods().ReplaceDateFormat("Hello invoice [#date-yyyyMMdd] paid");

            Assert.Equal("Hello invoice " + DateTime.Now.ToString("yyyyMMdd") + " paid", text);
        }

        [Fact]
        public void ReplaceDateFormatGivesThePdfFolderAndTheDayNumber()
        {
            TestFiles.UseDatabase(new Dictionary<string, string> { { "pdffilepath", "/srv/pdf" } });
            Program.ReadParam();

            string text = new ReplaceMethods().ReplaceDateFormat("Saved in [#filepath] at [#DateTime-D-M-yyyy hh mm ss]");

            Assert.StartsWith("Saved in /srv/pdf at ", text);
            // The test expects the spaces in "hh mm ss" to come out as colons, so it parses with
            // "d-M-yyyy hh:mm:ss". Only the day is compared, so the exact time of the run does not
            // matter.
            DateTime sent = DateTime.ParseExact(text.Substring("Saved in /srv/pdf at ".Length), "d-M-yyyy hh:mm:ss", CultureInfo.CurrentCulture);
            Assert.Equal(DateTime.Now.Day, sent.Day);
        }

        [Fact]
        public void ReplaceDateFormatEmailGoesOnPastTheCustomDate()
        {
            string text = new ReplaceMethods().ReplaceDateFormatEmail("Sent [#date-Custom] for [#date-ddMMyyyy]");

            Assert.StartsWith("Sent ", text);
            Assert.EndsWith(" for " + DateTime.Now.ToString("ddMMyyyy"), text);
            // No placeholder may be left, so [#date-ddMMyyyy] after the Custom one must have been
            // replaced too.
            Assert.DoesNotContain("[#", text);
        }
    }
}
