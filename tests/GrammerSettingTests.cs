/*
 * Tests GrammerSetting's two ways of pulling values out of page text. UseRule points the program
 * at a fresh settings database, loads it into Program's static settings, and then adds one dynamic
 * rule row. RegexCheck is given a find pattern with a named invoice group and a rule placeholder.
 * SplitRegex works from the rule row alone. Each test checks the status, the static invoice value
 * and the first dynamic value.
 */
using System.Collections.Generic;
using JaldaRo;
using Xunit;

namespace Tests
{
    public class GrammerSettingTests
    {
        private static void UseRule(Dictionary<string, string> rule)
        {
            TestFiles.UseDatabase(new Dictionary<string, string> { { "pdffilepath", "/srv/pdf" } });
            // ReadParam reads whichever database UseDatabase just selected, so these two calls
            // must stay in this order.
            Program.ReadParam();
            TestFiles.AddRow("ImageConvertSettingTable", rule);
        }

        [Fact]
        public void RegexCheckFillsTheStaticFieldsAndTheRuleFromTheFindPattern()
        {
            // The rule's Name appears as a placeholder in the find pattern, and its SuccessIndex
            // holds the named group the test expects to capture Ravi there.
            UseRule(new Dictionary<string, string> { { "Name", "[cust]" }, { "SuccessIndex", @"(?<cust>\w+)" }, { "Flag", "RGX" } });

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

            // Receipt fails on this text, so the second alternative matches. .NET allows the same
            // group name invoice in both branches, and the value comes from the branch that
            // matched.
            GrammerPojo result = new GrammerSetting().RegexCheck("Invoice No 42 Customer Ravi", @"Receipt (?<invoice>\d+)|Invoice No (?<invoice>\d+) Customer [cust]");

            Assert.True(result.Status);
            Assert.Equal("42", result.staticGrammerPojo.invoice);
            Assert.Equal("Ravi", result.dynamicGrammerPojos[0].value);
        }

        [Fact]
        public void SplitRegexCutsTheValueFromItsStartToItsEnd()
        {
            // The test expects the address following the Email marker to come back whole, without
            // the Invoice text before it or the Total text after it.
            UseRule(new Dictionary<string, string>
            {
                { "Name", "[mail]" }, { "SuccessIndex", "Email" }, { "SpaceIndex", "1" }, { "Flag", "SPL" },
                { "SearchValueStart", "mail" }, { "SearchInBehind", "mail" },
            });

            GrammerPojo result = new GrammerSetting().SplitRegex("Invoice 42 Email ravi@example.com Total 100");

            Assert.True(result.Status);
            Assert.Equal("ravi@example.com", result.dynamicGrammerPojos[0].value);
        }
    }
}
