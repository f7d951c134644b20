/*
 * Drives the two rule-matching entry points of GrammerSetting against one rule row at a time and
 * checks what they extract from a line of PDF text. Each test first stores a single rule in the
 * settings table through UseRule. RegexCheck then gets a find pattern whose named groups fill
 * fixed fields and whose bracketed names are swapped for the rule's own pattern. SplitRegex gets
 * only the text, so it works from the rule row alone.
 */
using System.Collections.Generic;
using JaldaRo;
using Xunit;

namespace Tests
{
    public class GrammerSettingTests
    {
        /// <summary>
        /// Builds a database holding only the PDF folder setting and loads the program's settings
        /// from it. Only then does it add the one rule row. Each test calls this before anything
        /// else, so the call it makes sees just that rule.
        /// </summary>
        private static void UseRule(Dictionary<string, string> rule)
        {
            TestFiles.UseDatabase(new Dictionary<string, string> { { "pdffilepath", "/srv/pdf" } });
            Program.ReadParam();
            TestFiles.AddRow("ImageConvertSettingTable", rule);
        }

        [Fact]
        public void RegexCheckFillsTheStaticFieldsAndTheRuleFromTheFindPattern()
        {
            UseRule(new Dictionary<string, string> { { "Name", "[cust]" }, { "SuccessIndex", @"(?<cust>\w+)" }, { "Flag", "RGX" } });

            // The named group invoice lands in the fixed field of the same name. The bracketed
            // [cust] is expected to be replaced by the rule's pattern (?<cust>\w+), so "Ravi"
            // comes back as the value of the rule named [cust].
            GrammerPojo result = new GrammerSetting().RegexCheck("Invoice No 42 Customer Ravi", @"Invoice No (?<invoice>\d+) Customer [cust]");

            Assert.True(result.Status);
            Assert.Equal("42", result.staticGrammerPojo.invoice);
            Assert.Equal("[cust]", result.dynamicGrammerPojos[0].name);
            Assert.Equal("Ravi", result.dynamicGrammerPojos[0].value);
        }

        [Fact]
        public void RegexCheckTakesTheFirstAlternativeThatMatches()
        {
            UseRule(new Dictionary<string, string> { { "Name", "[cust]" }, { "SuccessIndex", @"(?<cust>\w+)" }, { "Flag", "RGX" } });

            // "Receipt" does not occur in the text, so only the second alternative can match. That
            // alternative still gives 42 and Ravi.
            GrammerPojo result = new GrammerSetting().RegexCheck("Invoice No 42 Customer Ravi", @"Receipt (?<invoice>\d+)|Invoice No (?<invoice>\d+) Customer [cust]");

            Assert.True(result.Status);
            Assert.Equal("42", result.staticGrammerPojo.invoice);
            Assert.Equal("Ravi", result.dynamicGrammerPojos[0].value);
        }

        /// <summary>
        /// The three rows cover the three start and end modes. Row 1: the value follows "Email" and
        /// stops before " Total". Row 3: it starts at the first word character after "Name " and
        /// stops at ";", which yields "Ravi Kumar".
        /// </summary>
        [Theory]
        [InlineData("mail", "mail", "Email", "", "", "Invoice 42 Email ravi@example.com Total 100", "ravi@example.com")]
        [InlineData("mob", "mob", "Mobile ", "", "", "Invoice 42 Mobile 9876543210 Total 100", "9876543210")]
        [InlineData("text", "text", "Name ", @"\w", ";", "Invoice 42 Name Ravi Kumar; Total 100", "Ravi Kumar")]
        public void SplitRegexCutsTheValueFromItsStartToItsEnd(string startMode, string endMode, string splitBy, string startText, string endText, string pdfText, string expected)
        {
            // SuccessIndex carries the text that comes before the value. Flag SPL sends the row to
            // the split path rather than the RGX one.
            UseRule(new Dictionary<string, string>
            {
                { "Name", "[field]" }, { "SuccessIndex", splitBy }, { "SpaceIndex", "1" }, { "Flag", "SPL" },
                { "SearchValueStart", startMode }, { "SearchInBehind", endMode },
                { "SubStringStart", startText }, { "SubStringEnd", endText },
            });

            GrammerPojo result = new GrammerSetting().SplitRegex(pdfText);

            Assert.True(result.Status);
            Assert.Equal(expected, result.dynamicGrammerPojos[0].value);
        }
    }
}
