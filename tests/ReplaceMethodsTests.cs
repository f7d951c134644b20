/*
 * Checks that ReplaceMethods replaces [#date-FORMAT] placeholders with today's date in that .NET
 * format and leaves the surrounding text unchanged.
 */
using System;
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
        public void ReplaceDateFormatEmailGoesOnPastTheCustomDate()
        {
            // The text that replaces [#date-Custom] is not asserted. The test checks only the text
            // around it, the later placeholder, and that no placeholder remains.
            string text = new ReplaceMethods().ReplaceDateFormatEmail("Sent [#date-Custom] for [#date-ddMMyyyy]");

            Assert.StartsWith("Sent ", text);
            Assert.EndsWith(" for " + DateTime.Now.ToString("ddMMyyyy"), text);
            Assert.DoesNotContain("[#", text);
        }
    }
}
