using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;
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
        /// A one-page PDF whose lines are only pixels of a picture: no text to extract, only to OCR.
        /// </summary>
        public static string MakeImagePdf(params string[] lines)
        {
            using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(1240, 1754))
            using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap))
            using (System.Drawing.Font font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 40))
            using (MemoryStream png = new MemoryStream())
            {
                graphics.Clear(System.Drawing.Color.White);
                for (int i = 0; i < lines.Length; i++)
                {
                    graphics.DrawString(lines[i], font, System.Drawing.Brushes.Black, 80, 100 + 90 * i);
                }
                bitmap.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                PdfDocumentBuilder builder = new PdfDocumentBuilder();
                builder.AddPage(PageSize.A4).AddPng(png.ToArray(), new PdfRectangle(0, 0, 595, 842));
                string path = Path.Combine(NewFolder(), "scanned.pdf");
                File.WriteAllBytes(path, builder.Build());
                return path;
            }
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

        /// <summary>
        /// Adds one row to a table of the test database; the values go in as parameters.
        /// </summary>
        public static void AddRow(string table, Dictionary<string, string> row)
        {
            using (SQLiteConnection conn = new SQLiteConnection(SqliteDatabaseOperation.connectionString))
            using (SQLiteCommand command = new SQLiteCommand("insert into " + table + " (" + string.Join(",", row.Keys) + ") values (" + string.Join(",", row.Keys.Select(k => "@" + k)) + ")", conn))
            {
                foreach (KeyValuePair<string, string> pair in row)
                {
                    command.Parameters.AddWithValue("@" + pair.Key, pair.Value);
                }
                conn.Open();
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs job while answering the number dialogs it opens: a number entry gets typed, each
        /// dialog is noted as "type:lines" and closed, so a confirmation is never sent.
        /// </summary>
        public static List<string> AnswerDialogs(System.Action job, string typed = "")
        {
            List<string> seen = new List<string>();
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (form is ConfirmSend)
                        {
                            seen.Add("ConfirmSend:" + string.Join(",", ((CheckedListBox)form.Controls[0]).Items.Cast<string>()));
                            form.Close();
                        }
                        else if (form is EnterMobile)
                        {
                            TextBox box = (TextBox)form.Controls[0];
                            seen.Add(form.GetType().Name + ":" + string.Join(",", box.Lines));
                            if (typed != "")
                            {
                                box.Text = typed;
                            }
                            form.Close();
                        }
                    }
                };
                timer.Start();
                job();
            }
            return seen;
        }
    }
}
