/*
 * Renders text as a QR code through ZXing's BarcodeWriter into a GDI+ bitmap and returns the
 * encoded image in a MemoryStream. The two public methods differ only in the image format they
 * pass to one private Encode. BootstrapHelper runs a single throwaway encode so the library is
 * already loaded before real work starts.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using ZXing;
using ZXing.QrCode;

namespace Core.Utilities
{
    /// <summary>
    /// Draws a QR code of the given text and size as an image in memory.
    /// </summary>
    public class QRCodeGenerator
    {
        public MemoryStream EncodeWithPng(int width, int height, int margin, bool pureBarcode, string content, bool disableEci, string characterSet)
        {
            return Encode(width, height, margin, pureBarcode, content, disableEci, characterSet, ImageFormat.Png);
        }

        public MemoryStream EncodeWithBmp(int width, int height, int margin, bool pureBarcode, string content, bool disableEci, string characterSet)
        {
            return Encode(width, height, margin, pureBarcode, content, disableEci, characterSet, ImageFormat.Bmp);
        }

        private MemoryStream Encode(int width, int height, int margin, bool pureBarcode, string content, bool disableEci, string characterSet, ImageFormat format)
        {
            QrCodeEncodingOptions options = new QrCodeEncodingOptions { Width = width, Height = height, Margin = margin, PureBarcode = pureBarcode, DisableECI = disableEci };
            // A null or empty characterSet leaves the encoder's own default character set in
            // place.
            if (!string.IsNullOrEmpty(characterSet))
            {
                options.CharacterSet = characterSet;
            }
            BarcodeWriter writer = new BarcodeWriter { Format = BarcodeFormat.QR_CODE, Options = options };
            MemoryStream stream = new MemoryStream();
            // Only the bitmap is disposed here; the returned stream stays open and belongs to the
            // caller.
            using (Bitmap bitmap = writer.Write(content))
            {
                bitmap.Save(stream, format);
            }
            // Save leaves the position at the end, so rewinding lets a reader start at the first
            // byte instead of reading nothing.
            stream.Position = 0;
            return stream;
        }
    }

    /// <summary>
    /// Loads the barcode writer once, so the first QR code of a run is not slowed by it.
    /// </summary>
    public static class BootstrapHelper
    {
        private static bool warm;

        public static void Warmup()
        {
            if (!warm)
            {
                // The flag is set before encoding, so if the encode throws, later calls do not try
                // again.
                warm = true;
                // The content and the produced matrix are thrown away; only the side effect of
                // loading the writer matters.
                new BarcodeWriter { Format = BarcodeFormat.QR_CODE }.Encode("0");
            }
        }
    }
}
