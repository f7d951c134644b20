using System.Collections.Generic;
using System.IO;
using JaldaRo;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Files the tests make: small PDFs and a settings database of their own.
    /// </summary>
    public static class TestFiles
    {
        public static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "jaldaro-" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// A PDF with one page for each array of lines.
        /// </summary>
        public static string MakePdf(params string[][] pages)
        {
            PdfDocumentBuilder builder = new PdfDocumentBuilder();
            PdfDocumentBuilder.AddedFont font = builder.AddStandard14Font(Standard14Font.Helvetica);
            foreach (string[] lines in pages)
            {
                PdfPageBuilder page = builder.AddPage(PageSize.A4);
                for (int i = 0; i < lines.Length; i++)
                {
                    page.AddText(lines[i], 12, new PdfPoint(40, 780 - 20 * i), font);
                }
            }
            string path = Path.Combine(NewFolder(), "printed.pdf");
            File.WriteAllBytes(path, builder.Build());
            return path;
        }

        /// <summary>
        /// Points the program at a new database with the setting table and the given settings.
        /// </summary>
        public static void UseDatabase(Dictionary<string, string> settings = null)
        {
            SqliteDatabaseOperation.connectionString = "Data Source=" + Path.Combine(NewFolder(), "settings.db3") + ";Version=3;";
            SqliteDatabaseOperation.CreateSettingTblTable();
            if (settings != null)
            {
                SqliteDatabaseOperation.SaveParam(settings);
            }
        }
    }
}
