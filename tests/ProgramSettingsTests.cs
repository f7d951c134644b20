/*
 * Checks that Program.ReadParam loads saved settings from the test database into static Program
 * fields. It also checks that ReadParam creates the tables the jobs read.
 */
using System.Collections.Generic;
using JaldaRo;
using Xunit;

namespace Tests
{
    public class ProgramSettingsTests
    {
        [Fact]
        public void ReadParamLoadsTheTextFilePathTheSettingsWindowSaves()
        {
            TestFiles.UseDatabase(new Dictionary<string, string> { { "textfilepathtxt", "/srv/text" } });

            Program.ReadParam();

            Assert.Equal("/srv/text", Program.textfilepathtxt);
        }

        [Fact]
        public void ReadParamCreatesTheTablesTheJobsRead()
        {
            TestFiles.UseDatabase(new Dictionary<string, string> { { "pdffilepath", "/srv/pdf" } });
            Program.ReadParam();
            // The second ReadParam call runs against a database that already holds the first
            // call's tables and a WhatsAppLiveSettings row.
            TestFiles.AddRow("WhatsAppLiveSettings", new Dictionary<string, string> { { "content_type", "invoice" } });

            Program.ReadParam();

            foreach (string table in new[] { "ImageConvertSettingTable", "FlowByWaSample", "Grammer", "invoiceDynamicGrammar", "invoiceData", "bodyinvoiceData", "buttoninvoiceData" })
            {
                // The table name is passed as the assertion message, so a failure names the table
                // that was not found.
                Assert.True(SqliteDatabaseOperation.checkTableIsExistAny1(table), table);
            }
        }
    }
}
