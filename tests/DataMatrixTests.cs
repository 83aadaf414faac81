using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Test_GUI;
using Xunit;

namespace Tests
{
    using MidaDex.NetStandard.DataMatrix.FontEncoder;

    /// <summary>
    /// The DataMatrix TabTest form as the program opens it, in each of its five output modes.
    /// </summary>
    public class TabTestFormTests
    {
        [Fact]
        public void EachModeFillsTheTwentyOneTabs()
        {
            string Folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(Folder);
            Directory.SetCurrentDirectory(Folder);
            using (TabTest Form = new TabTest())
            {
                ComboBox Mode = (ComboBox)Form.Controls["cmbMode"];
                TabControl Tabs = (TabControl)Form.Controls["tabControl1"];
                TabPage Old = null;
                Image Picture = null;
                for (int Index = 0; Index <= 4; Index++)
                {
                    Mode.SelectedIndex = Index;
                    // A rebuild disposes the old pages and the images they showed.
                    Assert.True(Old == null || Old.IsDisposed);
                    Old = Tabs.TabPages[0];
                    Assert.Equal(Enumerable.Range(1, 21).Select(i => "DM" + i), Tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
                    Control.ControlCollection Page = Tabs.TabPages[0].Controls;
                    if (Index == 0 || Index == 1)
                    {
                        // Version 28 is the 16x36 rectangle: four module rows a line in the 2D
                        // font, two in the monospace one.
                        string[] Lines = Page["lblBarcodeBox"].Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
                        Assert.Equal(Index == 0 ? 4 : 8, Lines.Length);
                        Assert.All(Lines, Line => Assert.Equal(36, Line.Length));
                        Assert.All(Lines, Line => Assert.True(Line.All(c => Index == 0 ? (c >= 'A' && c <= 'P') : " ▀▄█".Contains(c))));
                    }
                    else if (Index == 2)
                    {
                        Picture = ((PictureBox)Page["picDataMatrix"]).Image;
                        Assert.Equal("MidaDex.com 123456789012", Decode.Image(Picture));
                        Assert.Equal("MidaDex.com 123456789012", Decode.Bitmap(File.ReadAllBytes("DM1.BMP")));
                    }
                    else
                    {
                        Assert.IsType<WebBrowser>(Page.Cast<Control>().Last());
                    }
                }
                Assert.Throws<ArgumentException>(() => Picture.Width);

                ((CheckBox)Form.Controls["chkSaveEPS"]).Checked = true;
                for (int i = 1; i <= 21; i++)
                {
                    Assert.StartsWith("%!PS-Adobe-3.0 EPSF-3.0", File.ReadAllText("DM" + i + ".EPS"));
                }
            }
        }
    }

    /// <summary>
    /// The encoder's rules, read back from its bitmaps.
    /// </summary>
    public class DataMatrixTests
    {
        private readonly DataMatrix Encoder = new DataMatrix();

        [Theory]
        [InlineData(EncodingModes.ASCII)]
        [InlineData(EncodingModes.C40)]
        [InlineData(EncodingModes.TEXT)]
        [InlineData(EncodingModes.Base256)]
        public void EachModeDecodesToTheDataAfterTheTildeRules(EncodingModes Mode)
        {
            // Upper and lower case, digits in pairs and alone, the shift sets, a byte above 127,
            // and tildes that stay as written.
            string Data = "Ab 12345 x~~y{z}~d009~d200|~d259~E~";
            Assert.Equal("Ab 12345 x~y{z}\t\u00C8|~d259~E~", Decode.Bitmap(Encoder.EncodeDM(Data, true, Mode, -1, 2, 3)));
            Assert.Equal(Data, Decode.Bitmap(Encoder.EncodeDM(Data, false, Mode, -1, 2, 3)));
        }

        [Theory]
        [InlineData(EncodingModes.ASCII)]
        [InlineData(EncodingModes.C40)]
        [InlineData(EncodingModes.Base256)]
        public void Fnc1ReadsAsGroupSeparator(EncodingModes Mode)
        {
            Assert.Equal("10AB\u001D21CD", Decode.Bitmap(Encoder.EncodeDM("10AB~121CD", true, Mode, -1, 2, 3)));
        }

        [Fact]
        public void FormatIsKeptWhenTheDataFitsElseGrows()
        {
            Assert.Equal(new Size(20, 20), SymbolSize(Encoder.EncodeDM("AB", false, EncodingModes.ASCII, 5, 0, 1)));
            // 3 codewords fill a 10x10; the fourth needs a 12x12.
            Assert.Equal(new Size(10, 10), SymbolSize(Encoder.EncodeDM("ABC", false, EncodingModes.ASCII, -1, 0, 1)));
            Assert.Equal(new Size(12, 12), SymbolSize(Encoder.EncodeDM("ABCD", false, EncodingModes.ASCII, 0, 0, 1)));
            // 8x18 holds 5: 6 go to the next rectangle, 8x32.
            Assert.Equal(new Size(32, 8), SymbolSize(Encoder.EncodeDM("ABCDEF", false, EncodingModes.ASCII, 24, 0, 1)));
            // Past 16x48's 49 codewords the smallest square that holds 50 is 32x32.
            byte[] Square = Encoder.EncodeDM(new string('x', 50), false, EncodingModes.ASCII, 29, 0, 1);
            Assert.Equal(new Size(32, 32), SymbolSize(Square));
            Assert.Equal(new string('x', 50), Decode.Bitmap(Encoder.EncodeDM(new string('x', 50), false, EncodingModes.ASCII, 29, 2, 3)));
        }

        [Fact]
        public void C40EndOfDataRules()
        {
            // 72 C40 characters and the latch fill the 49 codewords of a 16x48: no unlatch.
            string Full = "1B30394879BTG1S92027    37132    1A3SUEN000427000PI08250000043640R000289";
            Assert.Equal(new Size(48, 16), SymbolSize(Encoder.EncodeDM(Full, false, EncodingModes.C40, 29, 0, 1)));
            Assert.Equal(Full, Decode.Bitmap(Encoder.EncodeDM(Full, false, EncodingModes.C40, 29, 2, 3)));
            // A last lone character goes in ASCII, after the unlatch or, with one codeword left,
            // without it (the latch, 6 codewords and J fill a 14x14's 8); two left over are
            // completed by a Shift 1.
            Assert.Equal(new Size(14, 14), SymbolSize(Encoder.EncodeDM("ABCDEFGHIJ", false, EncodingModes.C40, -1, 0, 1)));
            foreach (string Data in new[] { "ABCD", "ABCDEFGHIJ", "ABCDE", "ABCa", "AB\u00E9" })
            {
                Assert.Equal(Data, Decode.Bitmap(Encoder.EncodeDM(Data, false, EncodingModes.C40, -1, 2, 3)));
                Assert.Equal(Data, Decode.Bitmap(Encoder.EncodeDM(Data, false, EncodingModes.TEXT, -1, 2, 3)));
            }
        }

        [Fact]
        public void DataTooLongIsCutToWhatA144x144Holds()
        {
            // 1558 data codewords, one letter each in ASCII.
            byte[] Bitmap = Encoder.EncodeDM(new string('Q', 3000), false, EncodingModes.ASCII, -1, 2, 2);
            Assert.Equal(new string('Q', 1558), Decode.Bitmap(Bitmap));
            // Base 256 spends the latch and two length bytes.
            Assert.Equal(new string('q', 1555), Decode.Bitmap(Encoder.EncodeDM(new string('q', 3000), false, EncodingModes.Base256, 23, 2, 2)));
        }

        [Fact]
        public void FontStringsFollowTheModules()
        {
            // A 12x12 symbol: three lines of the 2D font, the last with one row past the bottom.
            byte[] Bitmap = Encoder.EncodeDM("Font", false, EncodingModes.ASCII, -1, 0, 1);
            bool[,] Modules = Decode.Modules(Bitmap);
            string Font = Encoder.EncodeDM("Font", false, EncodingModes.ASCII, -1, OutputTypes.IDA2DFont, "|");
            string Monospace = Encoder.EncodeDM("Font", false, EncodingModes.ASCII, -1, OutputTypes.IDAMonospaceFont, "|");
            Func<int, int, int> Dark = (Row, Col) => (Row < 12 && Modules[Row, Col]) ? 1 : 0;
            string ExpectedFont = string.Join("|", Enumerable.Range(0, 3).Select(Line => new string(Enumerable.Range(0, 12)
                .Select(Col => (char)('A' + Dark(4 * Line, Col) + 2 * Dark(4 * Line + 1, Col) + 4 * Dark(4 * Line + 2, Col) + 8 * Dark(4 * Line + 3, Col))).ToArray())));
            string ExpectedMonospace = string.Join("|", Enumerable.Range(0, 6).Select(Line => new string(Enumerable.Range(0, 12)
                .Select(Col => " ▀▄█"[Dark(2 * Line, Col) + 2 * Dark(2 * Line + 1, Col)]).ToArray())));
            Assert.Equal(ExpectedFont, Font);
            Assert.Equal(ExpectedMonospace, Monospace);
        }

        private static Size SymbolSize(byte[] Bitmap)
        {
            return new Size(BitConverter.ToInt32(Bitmap, 18), BitConverter.ToInt32(Bitmap, 22));
        }
    }
}
