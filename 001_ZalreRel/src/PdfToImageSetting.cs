using System.Collections.Generic;

namespace ZalreRel
{
    /// <summary>
    /// Renders a PDF's pages to images through JaldaRo's PdfToImage, which takes its image folder
    /// and DPI from JaldaRo.Program; the settings window passes the values typed on its form.
    /// </summary>
    public class PdfToImageSetting : JaldaRo.PdfToImage
    {
        public List<string> PdfToSeparateImage(string filename, string format, string imagePath, string dpi)
        {
            JaldaRo.Program.pdftoimagepath = imagePath;
            JaldaRo.Program.dpitxt = dpi;
            return PdfToSeparateImage(filename, format);
        }
    }
}
