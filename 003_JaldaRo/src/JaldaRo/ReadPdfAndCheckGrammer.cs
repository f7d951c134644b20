/*
 * Reads a PDF's text page by page with iTextSharp, can also run tesseract OCR on page images, and
 * passes one of the two texts to GrammerSetting checks. Settings on Program decide which steps
 * run. Each setting is trimmed, lowercased and compared with "true", and a setting that cannot be
 * read stays "no". The result holds both texts, both check results and a Status, and is stored in
 * Program.readPdfAndCheckGrammerPojo as well as returned.
 */
using System;
using System.Collections.Generic;

using iTextSharp.text;

using iTextSharp.text.pdf;

using iTextSharp.text.pdf.parser;

namespace JaldaRo
{
    public class ReadPdfAndCheckGrammer
    {
        /// <summary>
        /// Status stays false unless every step up to the final assignments completes. An exception
        /// from opening the PDF is rethrown, but the outer handler catches it, so the caller gets a
        /// result with Status false instead of an exception.
        /// </summary>
        public ReadPdfAndCheckGrammerPojo read(String filePath)
        {
            ReadPdfAndCheckGrammerPojo p = new ReadPdfAndCheckGrammerPojo();

            p.Status = false;

            try
            {
                string gsocr_check = "no";
                try
                {
                    // If reading Program.gsocr throws, for example because it is null, the flag
                    // keeps its default "no" and OCR is not requested by this setting.
                    gsocr_check = Program.gsocr.ToString().Trim().ToLower();
                }
                catch (Exception ex)
                {

                }

                string sgocr_check = "no";
                try
                {
                    sgocr_check = Program.sgocr.ToString().Trim().ToLower();
                }
                catch (Exception ex)
                {

                }


                bool isocr_enable = false;

                // OCR runs if either the gs or the sg setting asks for it, although each check
                // below uses the OCR text only when its own flag is "True".
                if (gsocr_check.ToString().Trim().ToLower() == "true" || sgocr_check.ToString().Trim().ToLower() == "true")
                {
                    isocr_enable = true;
                }

                String str = "";

                // Concatenating with "" turns a null Program.findgrammer into an empty string, so
                // the later findgrammer.ToString() cannot throw.
                String findgrammer = "" + Program.findgrammer;

                try
                {
                    PdfReader lh = new PdfReader(filePath);
                    p.pageRead = new List<String>();

                    // iTextSharp numbers pages from 1, so the loop runs from 1 to NumberOfPages
                    // inclusive. A page whose extraction throws is skipped, so pageRead can hold
                    // fewer entries than there are pages, and its indexes may then not match page
                    // numbers.
                    for (int i = 1; i <= lh.NumberOfPages; i++)
                    {
                        try
                        {
                            string pagedata = PdfTextExtractor.GetTextFromPage(lh, i);
                            p.pageRead.Add(pagedata);
                            // Pages are joined with no separator, so the end of one page runs
                            // straight into the start of the next unless the extracted text ends
                            // with a line break.
                            str += pagedata;
                        }
                        catch (Exception ex)
                        {

                        }

                    }
                    try
                    {
                        lh.Close();
                    }
                    catch (Exception ex)
                    {

                    }

                    if (str == null)
                    {
                        str = "";
                    }

                    // Real CR/LF pairs and lone CRs become "\n", and so do the literal escape
                    // texts "\r\n" and "\r". Pairs are replaced before single CRs, so "a\r\nb"
                    // becomes "a\nb" and not "a\n\nb".
                    str = str.Replace("\r\n", "\n").Replace("\r", "\n").Replace("\\r\\n", "\n").Replace("\\r", "\n");
                    str = System.Text.RegularExpressions.Regex.Replace(str, @"(?<!\\)\\r\\n", "\n");


                    try
                    {
                        InitNotification not = new InitNotification();
                        not.Init("Read Pdf Data " + str, "", "All");
                    }
                    catch (Exception ex)
                    {

                    }

                }
                catch (Exception ex)
                {
                    throw;
                }




                String readRealTimeTextFileData = "";

                try
                {

                    if (isocr_enable)
                    {
                        PdfToImage pdfToImage = new PdfToImage();


                        // Each image path returned here is passed to tesseract in turn. The path
                        // is quoted so a path with spaces stays one argument, "stdout" makes
                        // tesseract print the text instead of writing a file, and "-l eng" selects
                        // English.
                        List<String> filenameArray = pdfToImage.PdfToSeparateImage(filePath, "");

                        if (filenameArray != null)
                        {
                            if (filenameArray.Count > 0)
                            {
                                for (int i = 0; i < filenameArray.Count; i++)
                                {
                                    try
                                    {
                                        ExecuteCmd ecmd = new ExecuteCmd();

                                        ecmd.dir = System.Windows.Forms.Application.StartupPath;

                                        // An image whose command throws is skipped, so the OCR
                                        // text can lack pages and shows no marker where they were.
                                        readRealTimeTextFileData += ecmd.ExecuteCommandSyncReturn("tesseract \"" + filenameArray[i].ToString() + "\" stdout -l eng");

                                    }
                                    catch (Exception err)
                                    {

                                    }

                                }

                                // This uses the same line-break normalization as the extracted
                                // text, so both checks see "\n" line endings whichever source they
                                // read.
                                readRealTimeTextFileData = readRealTimeTextFileData.Replace("\r\n", "\n").Replace("\r", "\n").Replace("\\r\\n", "\n").Replace("\\r", "\n");
                                readRealTimeTextFileData = System.Text.RegularExpressions.Regex.Replace(readRealTimeTextFileData, @"(?<!\\)\\r\\n", "\n");

                                try
                                {
                                    InitNotification not = new InitNotification();
                                    not.Init("PDF Scaned :- " + readRealTimeTextFileData, "", "All");
                                }
                                catch (Exception ex)
                                {

                                }

                            }
                        }


                    }

                }
                catch (Exception ex)
                {

                }


                GrammerSetting gb = new GrammerSetting();

                GrammerPojo gp = new GrammerPojo();

                GrammerPojo gp2 = new GrammerPojo();

                String localclientgenable = "no";
                try
                {
                    // If gsenable cannot be read, the gs check is skipped.
                    localclientgenable = Program.gsenable.ToString().Trim().ToLower();
                }
                catch (Exception ex)
                {

                }

                String devicegenable = "no";
                try
                {
                    devicegenable = Program.sgenable.ToString().Trim().ToLower();
                }
                catch (Exception ex)
                {

                }


                // The gs check reads the OCR text only when gsocr is "True"; otherwise it reads the
                // extracted text. If gsocr is "False" but sgocr is "True", OCR still runs, but this
                // check ignores its output.
                if (localclientgenable.ToString().Trim().ToLower() == "true")
                {

                    if (gsocr_check.ToString().Trim().ToLower() == "true")
                    {
                        gp = gb.RegexCheck(readRealTimeTextFileData.ToString(), findgrammer.ToString());
                    }
                    else
                    {
                        gp = gb.RegexCheck(str.ToString(), findgrammer.ToString());
                    }



                }






                // When a check is disabled, its result stays the new GrammerPojo created above
                // instead of null.
                if (devicegenable.ToString().Trim().ToLower() == "true")
                {
                    if (sgocr_check.ToString().Trim().ToLower() == "true")
                    {
                        gp2 = gb.SplitRegex(readRealTimeTextFileData.ToString());
                    }
                    else
                    {
                        gp2 = gb.SplitRegex(str.ToString());
                    }



                }


                // The two texts are joined with a row of asterisks. When OCR is off or produced
                // nothing, the part after the asterisks is empty.
                p.readPdf = str + "****************" + readRealTimeTextFileData;
                p.grammer = gp;
                p.grammerSplit = gp2;
                p.Status = true;

            }
            catch (Exception ex)
            {
                p.Status = false;
            }
            // The result is stored on Program on both the success and the failure path, so code
            // that reads it there sees the latest call, including a failed one with Status false.
            Program.readPdfAndCheckGrammerPojo = p;
            return p;
        }
    }
}
