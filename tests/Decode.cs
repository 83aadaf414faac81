using System.Drawing;
using System.IO;
using ZXing;

namespace Tests
{
    /// <summary>
    /// Reads back the symbols that the encoders draw.
    /// </summary>
    internal static class Decode
    {
        /// <summary>
        /// The text of the one barcode of Format in the image, or null when none is read. With
        /// AssumeGS1, an FNC1 after the first character of a Code 128 reads as GS (29).
        /// </summary>
        public static string Image(Image Picture, BarcodeFormat Format = BarcodeFormat.DATA_MATRIX, bool AssumeCode39CheckDigit = false, bool AssumeGS1 = false)
        {
            BarcodeReader Reader = new BarcodeReader();
            Reader.Options.PossibleFormats = new[] { Format };
            Reader.Options.PureBarcode = true;
            Reader.Options.TryHarder = true;
            // Full ASCII mode would read "$Z" and the like as one control character.
            Reader.Options.UseCode39ExtendedMode = false;
            Reader.Options.AssumeCode39CheckDigit = AssumeCode39CheckDigit;
            Reader.Options.AssumeGS1 = AssumeGS1;
            return Reader.Decode(new System.Drawing.Bitmap(Picture))?.Text;
        }

        /// <summary>
        /// The text of the one barcode of Format in the BMP file's bytes.
        /// </summary>
        public static string Bitmap(byte[] File, BarcodeFormat Format = BarcodeFormat.DATA_MATRIX, bool AssumeCode39CheckDigit = false, bool AssumeGS1 = false)
        {
            using (MemoryStream Stream = new MemoryStream(File))
            {
                return Image(System.Drawing.Image.FromStream(Stream), Format, AssumeCode39CheckDigit, AssumeGS1);
            }
        }

        /// <summary>
        /// The pixels of the BMP file's bytes, true for dark, by row and column.
        /// </summary>
        public static bool[,] Modules(byte[] File)
        {
            using (MemoryStream Stream = new MemoryStream(File))
            using (System.Drawing.Bitmap Picture = new System.Drawing.Bitmap(Stream))
            {
                bool[,] Dark = new bool[Picture.Height, Picture.Width];
                for (int y = 0; y < Picture.Height; y++)
                {
                    for (int x = 0; x < Picture.Width; x++) { Dark[y, x] = Picture.GetPixel(x, y).GetBrightness() < 0.5; }
                }
                return Dark;
            }
        }
    }
}
