using MidaDex.NetStandard.Linear.FontEncoder;
using Xunit;
using ZXing;

namespace Tests
{
    /// <summary>
    /// Reads the symbols of Linear back with ZXing.Net, and checks the encoding rules that a
    /// read back does not show. The raster calls pass QuietZone, which tells them from the
    /// vector overloads.
    /// </summary>
    public class LinearTests
    {
        private static readonly Linear Encoder = new Linear();

        [Fact]
        public void Code128_DecodesToItsData()
        {
            Assert.Equal("Hello 128", Decode.Bitmap(Encoder.Code128("Hello 128", true, 2), BarcodeFormat.CODE_128));
        }

        [Fact]
        public void Code128a_DecodesToItsDataWithoutLowerCase()
        {
            Assert.Equal("CODE\t128", Decode.Bitmap(Encoder.Code128a("CODE\t128a", 2), BarcodeFormat.CODE_128));
        }

        [Fact]
        public void Code128b_DecodesToItsDataWithoutControlCharacters()
        {
            Assert.Equal("Code 128b", Decode.Bitmap(Encoder.Code128b("Code\t 128b", 2), BarcodeFormat.CODE_128));
        }

        [Fact]
        public void Code128c_DecodesToItsDigitsWithALeadingZeroForAnOddCount()
        {
            Assert.Equal("012345", Decode.Bitmap(Encoder.Code128c("123-45", 2), BarcodeFormat.CODE_128));
        }

        [Fact]
        public void Code39_DecodesToItsDataInUpperCase()
        {
            Assert.Equal("CODE-39 $/+%.", Decode.Bitmap(Encoder.Code39("Code-39 $/+%.#", 2.0F, false, 2), BarcodeFormat.CODE_39));
        }

        [Fact]
        public void ITF_DecodesToItsDigits()
        {
            Assert.Equal("123456", Decode.Bitmap(Encoder.ITF("12-3456", 2.5F, false, 2), BarcodeFormat.ITF));
        }

        [Fact]
        public void Code39_Mod43AppendsTheCheckCharacter()
        {
            // C 12 + O 24 + D 13 + E 14 + 3 + 9 = 75, and 75 mod 43 = 32, which is W.
            byte[] Bmp = Encoder.Code39("CODE39", 3.0F, true, 2);
            Assert.Equal("CODE39W", Decode.Bitmap(Bmp, BarcodeFormat.CODE_39));
            Assert.Equal("CODE39", Decode.Bitmap(Bmp, BarcodeFormat.CODE_39, true));
        }

        [Fact]
        public void ITF_Mod10AppendsTheCheckDigitBeforeTheLeadingZero()
        {
            // 4 * 3 + 3 + 2 * 3 + 1 = 22, so the check digit is 8; 12348 is odd, so 0 leads.
            Assert.Equal("012348", Decode.Bitmap(Encoder.ITF("1234", 2.5F, true, 2), BarcodeFormat.ITF));
        }

        [Theory]
        [InlineData(true, "a~bA\u001Dc~x~d200~")]
        [InlineData(false, "a~~b~d065~1c~x~d200~")]
        public void Code128_TildeRules(bool ApplyTilde, string Expected)
        {
            // ~~ is a tilde, ~d065 is A, ~1 is FNC1 (read as GS); ~x, ~d200 and a last ~ stay.
            byte[] Bmp = Encoder.Code128("a~~b~d065~1c~x~d200~", ApplyTilde, 2);
            Assert.Equal(Expected, Decode.Bitmap(Bmp, BarcodeFormat.CODE_128, false, true));
        }

        [Theory]
        // Start B, a, b, CODE A, tab, C, CODE C, 12, 34, 56, CODE B, d, check.
        [InlineData("ab\tC123456d", 13)]
        // An odd run gives its first digit to B: Start B, 1, CODE C, 23, 45, check.
        [InlineData("12345", 6)]
        public void Code128_SwitchesCodeSetsAsTheDataNeeds(string Data, int Characters)
        {
            Assert.Equal(Data, Decode.Bitmap(Encoder.Code128(Data, true, 2), BarcodeFormat.CODE_128));
            // The UniXS text has a letter per bar: three a character and four in the stop.
            Assert.Equal(3 * Characters + 4, Encoder.Code128(Data, true, OutputTypes.IDAUniXSFont).Length);
        }

        [Fact]
        public void ITF_FontStringsFollowTheBarePattern()
        {
            // "12" with wide = 3: start 1010, 1 in the bars (wnnnw) and 2 in the spaces (nwnnw)
            // 111010001010111000, stop 11101. Bar and space widths: 1 1, 1 1, 3 1, 1 3, 1 1, 1 1,
            // 3 3, 3 1, 1 (4); module pairs: 10 10 11 10 10 00 10 10 11 10 00 11 10 1(0).
            Assert.Equal("AAICAAKID", Encoder.ITF("12", 2.5F, false, OutputTypes.IDAUniXSFont));
            string Row = "▌▌█▌▌ ▌▌█▌ █▌▌";
            Assert.Equal(string.Join("\n", new[] { Row, Row, Row, Row, Row, Row }), Encoder.ITF("12", 2.5F, false, OutputTypes.IDAMonospaceFont, "\n"));
        }
    }
}
