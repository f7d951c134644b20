// Stand-in for iTextSharp 5 (PdfReader and parser.PdfTextExtractor), which is not served here. It hands on to
// PdfPig for the text: each page comes back as its lines in reading order (top to bottom, words left to right,
// one space between words), the lines separated by "\n".
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UglyToad.PdfPig.Content;

namespace iTextSharp.text.pdf
{
    public class PdfReader
    {
        internal UglyToad.PdfPig.PdfDocument Document;

        public PdfReader(string path)
        {
            Document = UglyToad.PdfPig.PdfDocument.Open(path);
        }

        public int NumberOfPages
        {
            get { return Document.NumberOfPages; }
        }

        public void Close()
        {
            Document.Dispose();
        }
    }
}

namespace iTextSharp.text.pdf.parser
{
    public static class PdfTextExtractor
    {
        // page is 1-based.
        public static string GetTextFromPage(PdfReader reader, int page)
        {
            var words = reader.Document.GetPage(page).GetWords()
                .Where(w => !string.IsNullOrWhiteSpace(w.Text))
                .OrderByDescending(w => w.BoundingBox.Top)
                .ToList();

            // A word joins the current line when its vertical middle lies within the line's height.
            var lines = new List<List<Word>>();
            double top = 0, bottom = 0;
            foreach (var w in words)
            {
                double middle = (w.BoundingBox.Top + w.BoundingBox.Bottom) / 2;
                if (lines.Count > 0 && middle <= top && middle >= bottom)
                {
                    lines[lines.Count - 1].Add(w);
                    bottom = Math.Min(bottom, w.BoundingBox.Bottom);
                }
                else
                {
                    lines.Add(new List<Word> { w });
                    top = w.BoundingBox.Top;
                    bottom = w.BoundingBox.Bottom;
                }
            }

            var text = new StringBuilder();
            foreach (var line in lines)
            {
                if (text.Length > 0)
                {
                    text.Append("\n");
                }
                text.Append(string.Join(" ", line.OrderBy(w => w.BoundingBox.Left).Select(w => w.Text)));
            }
            return text.ToString();
        }
    }
}
