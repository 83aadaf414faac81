using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MidaDex.NetStandard.DataMatrix.FontEncoder
{
    /// <summary>
    /// This class is the primary object for converting to Data Matrix ECC200 barcodes.
    /// </summary>
    public class DataMatrix
    {
        // One row per format number, in the standard's table order: symbol rows, symbol columns,
        // data region rows, data region columns, data codewords, error correction codewords and
        // Reed-Solomon blocks. 0 to 23 are the squares, 24 to 29 the rectangles.
        private static readonly int[,] _formats = {
            { 10, 10, 8, 8, 3, 5, 1 }, { 12, 12, 10, 10, 5, 7, 1 }, { 14, 14, 12, 12, 8, 10, 1 },
            { 16, 16, 14, 14, 12, 12, 1 }, { 18, 18, 16, 16, 18, 14, 1 }, { 20, 20, 18, 18, 22, 18, 1 },
            { 22, 22, 20, 20, 30, 20, 1 }, { 24, 24, 22, 22, 36, 24, 1 }, { 26, 26, 24, 24, 44, 28, 1 },
            { 32, 32, 14, 14, 62, 36, 1 }, { 36, 36, 16, 16, 86, 42, 1 }, { 40, 40, 18, 18, 114, 48, 1 },
            { 44, 44, 20, 20, 144, 56, 1 }, { 48, 48, 22, 22, 174, 68, 1 }, { 52, 52, 24, 24, 204, 84, 2 },
            { 64, 64, 14, 14, 280, 112, 2 }, { 72, 72, 16, 16, 368, 144, 4 }, { 80, 80, 18, 18, 456, 192, 4 },
            { 88, 88, 20, 20, 576, 224, 4 }, { 96, 96, 22, 22, 696, 272, 4 }, { 104, 104, 24, 24, 816, 336, 6 },
            { 120, 120, 18, 18, 1050, 408, 6 }, { 132, 132, 20, 20, 1304, 496, 8 }, { 144, 144, 22, 22, 1558, 620, 10 },
            { 8, 18, 6, 16, 5, 7, 1 }, { 8, 32, 6, 14, 10, 11, 1 }, { 12, 26, 10, 24, 16, 14, 1 },
            { 12, 36, 10, 16, 22, 18, 1 }, { 16, 36, 14, 16, 32, 24, 1 }, { 16, 48, 14, 22, 49, 28, 1 }
        };

        // Stands for FNC1 among the byte values of the message, which are 0 to 255.
        private const int _fnc1 = 256;

        // Antilog and log tables of GF(256) with the field polynomial 0x12D.
        private static readonly int[] _exp = new int[255];
        private static readonly int[] _log = new int[256];

        static DataMatrix()
        {
            int Value = 1;
            for (int i = 0; i < 255; i++)
            {
                _exp[i] = Value;
                _log[Value] = i;
                Value <<= 1;
                if (Value > 255) { Value ^= 0x12D; }
            }
        }

        /// <summary>
        /// Creates a Data Matrix barcode using the given input as a 1-bit BMP.
        /// </summary>
        /// <param name="DataToEncode">The string to be converted into a Data Matrix barcode</param>
        /// <param name="ApplyTilde">If true, ~~, ~dNNN and ~1 (FNC1) are processed; any other tilde stays as written</param>
        /// <param name="EncodingMode">The encodation used for the whole message</param>
        /// <param name="Version">The format: 0 to 23 the squares 10x10 to 144x144, 24 to 29 the rectangles; any other number picks the smallest square</param>
        /// <param name="QuietZone">Integer to represent the size of x-dimension of the Quiet Zone on all four sides.</param>
        /// <param name="ModuleSize">The module size of the barcode, given in pixels</param>
        public byte[] EncodeDM(string DataToEncode, bool ApplyTilde, EncodingModes EncodingMode, int Version, int QuietZone, int ModuleSize)
        {
            return _rasterOutput(_symbol(DataToEncode, ApplyTilde, EncodingMode, Version), QuietZone, ModuleSize);
        }

        /// <summary>
        /// Creates a Data Matrix barcode using the given input as SVG, EPS or HTML text.
        /// </summary>
        /// <param name="DataToEncode">The string to be converted into a Data Matrix barcode</param>
        /// <param name="ApplyTilde">If true, ~~, ~dNNN and ~1 (FNC1) are processed; any other tilde stays as written</param>
        /// <param name="EncodingMode">The encodation used for the whole message</param>
        /// <param name="Version">The format: 0 to 23 the squares 10x10 to 144x144, 24 to 29 the rectangles; any other number picks the smallest square</param>
        /// <param name="VectorType">The type of vector image to be returned</param>
        /// <param name="NewLine">The type of new line to use in the vector image: default (null) will use the system new line.</param>
        /// <param name="QuietZone">Integer to represent the size of x-dimension of the Quiet Zone on all four sides.</param>
        /// <param name="ModuleSize">The module size of the barcode</param>
        public string EncodeDM(string DataToEncode, bool ApplyTilde, EncodingModes EncodingMode, int Version, VectorTypes VectorType, string NewLine = null, int QuietZone = 2, int ModuleSize = 2)
        {
            return _vectorOutput(_symbol(DataToEncode, ApplyTilde, EncodingMode, Version), VectorType, NewLine ?? Environment.NewLine, QuietZone, ModuleSize);
        }

        /// <summary>
        /// Creates a Data Matrix barcode using the given input as a font string.
        /// </summary>
        /// <param name="DataToEncode">The string to be converted into a Data Matrix barcode</param>
        /// <param name="ApplyTilde">If true, ~~, ~dNNN and ~1 (FNC1) are processed; any other tilde stays as written</param>
        /// <param name="EncodingMode">The encodation used for the whole message</param>
        /// <param name="Version">The format: 0 to 23 the squares 10x10 to 144x144, 24 to 29 the rectangles; any other number picks the smallest square</param>
        /// <param name="OutputType">IDA2DFont gives one letter per column of four modules, 'A' plus 1, 2, 4 and 8 for the dark ones
        /// from the top; IDAMonospaceFont gives one block character (█ ▀ ▄ or space) per column of two modules.</param>
        /// <param name="NewLine">The new line between the text lines: default (null) will use the system new line.</param>
        public string EncodeDM(string DataToEncode, bool ApplyTilde, EncodingModes EncodingMode, int Version, OutputTypes OutputType, string NewLine = null)
        {
            bool[,] Matrix = _symbol(DataToEncode, ApplyTilde, EncodingMode, Version);
            // The 2D font stacks four modules in one character, the monospace form two.
            int Stack = (OutputType == OutputTypes.IDA2DFont) ? 4 : 2;
            StringBuilder Text = new StringBuilder();
            for (int Row = 0; Row < Matrix.GetLength(0); Row += Stack)
            {
                if (Row > 0) { Text.Append(NewLine ?? Environment.NewLine); }
                for (int Col = 0; Col < Matrix.GetLength(1); Col++)
                {
                    int Bits = 0;
                    for (int i = 0; i < Stack; i++)
                    {
                        if (_dark(Matrix, Row + i, Col)) { Bits += 1 << i; }
                    }
                    Text.Append((Stack == 4) ? (char)('A' + Bits) : " ▀▄█"[Bits]);
                }
            }
            return Text.ToString();
        }

        /// <summary>
        /// Builds the module matrix, true for dark: the message after the tilde rules, encoded in
        /// the smallest fitting format from Version on, with its error correction and the finder
        /// and clock patterns.
        /// </summary>
        private bool[,] _symbol(string DataToEncode, bool ApplyTilde, EncodingModes EncodingMode, int Version)
        {
            List<int> Data = _applyTilde(DataToEncode, ApplyTilde);
            // A square grows into the larger squares; a rectangle into the larger rectangles and,
            // past the largest, into the squares.
            IEnumerable<int> Order = Enumerable.Range(0, 24);
            if (Version >= 24 && Version <= 29) { Order = Enumerable.Range(Version, 30 - Version).Concat(Order); }
            else if (Version >= 0 && Version < 24) { Order = Enumerable.Range(Version, 24 - Version); }
            int Format = 23;
            List<int> Codewords = null;
            foreach (int f in Order)
            {
                Codewords = _codewords(Data, EncodingMode, _formats[f, 4]);
                if (Codewords != null) { Format = f; break; }
            }
            // Too long for a 144x144: the longest start of the message that fits one.
            while (Codewords == null)
            {
                Data.RemoveAt(Data.Count - 1);
                Codewords = _codewords(Data, EncodingMode, _formats[23, 4]);
            }
            _addErrorCorrection(Codewords, _formats[Format, 5], _formats[Format, 6]);

            int RegionRows = _formats[Format, 2], RegionCols = _formats[Format, 3];
            int[,] Mapping = _placement(Codewords, _formats[Format, 0] / (RegionRows + 2) * RegionRows, _formats[Format, 1] / (RegionCols + 2) * RegionCols);
            bool[,] Matrix = new bool[_formats[Format, 0], _formats[Format, 1]];
            for (int Row = 0; Row < Matrix.GetLength(0); Row++)
            {
                for (int Col = 0; Col < Matrix.GetLength(1); Col++)
                {
                    int RegionRow = Row % (RegionRows + 2), RegionCol = Col % (RegionCols + 2);
                    // Each data region has a solid finder on its left and bottom and an
                    // alternating clock on its top and right.
                    if (RegionCol == 0 || RegionRow == RegionRows + 1) { Matrix[Row, Col] = true; }
                    else if (RegionRow == 0) { Matrix[Row, Col] = (RegionCol % 2 == 0); }
                    else if (RegionCol == RegionCols + 1) { Matrix[Row, Col] = (RegionRow % 2 == 1); }
                    else { Matrix[Row, Col] = Mapping[Row / (RegionRows + 2) * RegionRows + RegionRow - 1, Col / (RegionCols + 2) * RegionCols + RegionCol - 1] == 1; }
                }
            }
            return Matrix;
        }

        /// <summary>
        /// The byte values of DataToEncode, with ~~ as one tilde, ~d and three digits 000 to 255 as
        /// that byte and ~1 as FNC1 when ApplyTilde is true. Any other tilde stays as written.
        /// </summary>
        private List<int> _applyTilde(string DataToEncode, bool ApplyTilde)
        {
            List<int> Data = new List<int>();
            for (int i = 0; i < DataToEncode.Length; i++)
            {
                string Next = DataToEncode.Substring(i + 1, Math.Min(4, DataToEncode.Length - i - 1));
                if (ApplyTilde && DataToEncode[i] == '~' && Next.StartsWith("~")) { Data.Add('~'); i += 1; }
                else if (ApplyTilde && DataToEncode[i] == '~' && Next.StartsWith("1")) { Data.Add(_fnc1); i += 1; }
                else if (ApplyTilde && DataToEncode[i] == '~' && Next.Length == 4 && Next[0] == 'd' && Next.Skip(1).All(c => c >= '0' && c <= '9') && int.Parse(Next.Substring(1)) <= 255)
                {
                    Data.Add(int.Parse(Next.Substring(1)));
                    i += 4;
                }
                else { Data.Add(DataToEncode[i]); }
            }
            return Data;
        }

        /// <summary>
        /// The data codewords of the message in EncodingMode, padded to Capacity, or null when
        /// they don't fit in Capacity.
        /// </summary>
        private List<int> _codewords(List<int> Data, EncodingModes EncodingMode, int Capacity)
        {
            List<int> Codewords = new List<int>();
            if (EncodingMode == EncodingModes.C40 || EncodingMode == EncodingModes.TEXT)
            {
                _c40(Data, EncodingMode == EncodingModes.TEXT, Capacity, Codewords);
            }
            else if (EncodingMode == EncodingModes.Base256)
            {
                _base256(Data, Codewords);
            }
            else
            {
                _ascii(Data, 0, Codewords);
            }
            if (Codewords.Count > Capacity) { return null; }
            // The first pad is 129 as it is; the others are randomised so that they don't repeat.
            if (Codewords.Count < Capacity) { Codewords.Add(129); }
            while (Codewords.Count < Capacity)
            {
                int Pad = 129 + (149 * (Codewords.Count + 1)) % 253 + 1;
                Codewords.Add((Pad <= 254) ? Pad : Pad - 254);
            }
            return Codewords;
        }

        /// <summary>
        /// ASCII encodation of Data from Start on: a pair of digits in one codeword, bytes above
        /// 127 behind the upper shift.
        /// </summary>
        private void _ascii(List<int> Data, int Start, List<int> Codewords)
        {
            for (int i = Start; i < Data.Count; i++)
            {
                if (_isDigit(Data[i]) && i + 1 < Data.Count && _isDigit(Data[i + 1]))
                {
                    Codewords.Add(130 + (Data[i] - '0') * 10 + Data[i + 1] - '0');
                    i += 1;
                }
                else if (Data[i] == _fnc1) { Codewords.Add(232); }
                else if (Data[i] > 127) { Codewords.Add(235); Codewords.Add(Data[i] - 127); }
                else { Codewords.Add(Data[i] + 1); }
            }
        }

        private static bool _isDigit(int Value)
        {
            return Value >= '0' && Value <= '9';
        }

        /// <summary>
        /// C40 or TEXT encodation: the latch, then three values in two codewords. A last lone
        /// value can't make a triplet, so its character goes in ASCII; the unlatch follows unless
        /// one codeword or none is left, where the reader is back in ASCII by itself.
        /// </summary>
        private void _c40(List<int> Data, bool Text, int Capacity, List<int> Codewords)
        {
            List<int> Values = new List<int>();
            List<int> Ends = new List<int>();
            foreach (int Value in Data)
            {
                _c40Values(Value, Text, Values);
                Ends.Add(Values.Count);
            }
            int Count = Data.Count;
            while (Count > 0 && Ends[Count - 1] % 3 == 1) { Count -= 1; }
            int Kept = (Count > 0) ? Ends[Count - 1] : 0;
            Values.RemoveRange(Kept, Values.Count - Kept);
            // Two values left over are completed with a Shift 1, which the reader ignores.
            if (Values.Count % 3 == 2) { Values.Add(0); }

            Codewords.Add(Text ? 239 : 230);
            for (int i = 0; i < Values.Count; i += 3)
            {
                int Triplet = 1600 * Values[i] + 40 * Values[i + 1] + Values[i + 2] + 1;
                Codewords.Add(Triplet / 256);
                Codewords.Add(Triplet % 256);
            }
            if (Capacity - Codewords.Count > 1) { Codewords.Add(254); }
            _ascii(Data, Count, Codewords);
        }

        /// <summary>
        /// Adds the C40 values of one byte, or of FNC1. TEXT is C40 with the cases of the letters
        /// swapped.
        /// </summary>
        private void _c40Values(int Value, bool Text, List<int> Values)
        {
            if (Value == _fnc1) { Values.Add(1); Values.Add(27); return; }
            // Upper shift: Shift 2, then the value of the byte less 128.
            if (Value > 127) { Values.Add(1); Values.Add(30); Value -= 128; }
            if (Text && char.IsLetter((char)Value)) { Value ^= 32; }
            if (Value == ' ') { Values.Add(3); }
            else if (_isDigit(Value)) { Values.Add(Value - '0' + 4); }
            else if (Value >= 'A' && Value <= 'Z') { Values.Add(Value - 'A' + 14); }
            else if (Value < 32) { Values.Add(0); Values.Add(Value); }
            else if (Value <= '/') { Values.Add(1); Values.Add(Value - '!'); }
            else if (Value <= '@') { Values.Add(1); Values.Add(Value - ':' + 15); }
            else if (Value <= '_') { Values.Add(1); Values.Add(Value - '[' + 22); }
            else { Values.Add(2); Values.Add(Value - '`'); }
        }

        /// <summary>
        /// Base 256 encodation: the latch, the length in one or two bytes and the bytes, all but
        /// the latch randomised. FNC1 exists only in ASCII, so it closes the field and the bytes
        /// after it latch again.
        /// </summary>
        private void _base256(List<int> Data, List<int> Codewords)
        {
            int Start = 0;
            for (int i = 0; i <= Data.Count; i++)
            {
                if (i < Data.Count && Data[i] != _fnc1) { continue; }
                if (i > Start)
                {
                    List<int> Field = new List<int>();
                    if (i - Start > 249) { Field.Add((i - Start) / 250 + 249); }
                    Field.Add((i - Start) % 250);
                    Field.AddRange(Data.GetRange(Start, i - Start));
                    Codewords.Add(231);
                    foreach (int Value in Field)
                    {
                        int Randomised = Value + (149 * (Codewords.Count + 1)) % 255 + 1;
                        Codewords.Add((Randomised <= 255) ? Randomised : Randomised - 256);
                    }
                }
                if (i < Data.Count) { Codewords.Add(232); }
                Start = i + 1;
            }
        }

        /// <summary>
        /// Appends the Reed-Solomon codewords: the codewords are dealt to the blocks in turn.
        /// </summary>
        private void _addErrorCorrection(List<int> Codewords, int EccCount, int Blocks)
        {
            int DataCount = Codewords.Count, PerBlock = EccCount / Blocks;
            // The generator polynomial (x + 2^1)(x + 2^2)...(x + 2^PerBlock), lowest power first.
            int[] Generator = new int[PerBlock + 1];
            Generator[0] = 1;
            for (int i = 1; i <= PerBlock; i++)
            {
                for (int j = i; j >= 1; j--) { Generator[j] = Generator[j - 1] ^ _multiply(Generator[j], _exp[i]); }
                Generator[0] = _multiply(Generator[0], _exp[i]);
            }
            Codewords.AddRange(new int[EccCount]);
            for (int Block = 0; Block < Blocks; Block++)
            {
                int[] Ecc = new int[PerBlock];
                int Position = Block;
                for (; Position < DataCount; Position += Blocks)
                {
                    int Feedback = Codewords[Position] ^ Ecc[PerBlock - 1];
                    for (int j = PerBlock - 1; j > 0; j--) { Ecc[j] = Ecc[j - 1] ^ _multiply(Feedback, Generator[j]); }
                    Ecc[0] = _multiply(Feedback, Generator[0]);
                }
                // The whole stream is interleaved, so where the blocks differ in length (the
                // 144x144) the error correction goes on from the block's last data position.
                for (int j = 0; j < PerBlock; j++) { Codewords[Position + j * Blocks] = Ecc[PerBlock - 1 - j]; }
            }
        }

        private static int _multiply(int A, int B)
        {
            return (A == 0 || B == 0) ? 0 : _exp[(_log[A] + _log[B]) % 255];
        }

        /// <summary>
        /// Places the codewords in the mapping matrix of the data regions joined, as the standard
        /// lays them out: eight modules each, in diagonal sweeps, with the four corner shapes.
        /// 1 is dark, 0 light.
        /// </summary>
        private int[,] _placement(List<int> Codewords, int Rows, int Cols)
        {
            int[,] Mapping = new int[Rows, Cols];
            for (int r = 0; r < Rows; r++) { for (int c = 0; c < Cols; c++) { Mapping[r, c] = -1; } }

            // Bit 1 is the most significant bit of the codeword. Modules past an edge wrap round.
            void Module(int Row, int Col, int Chr, int Bit)
            {
                if (Row < 0) { Row += Rows; Col += 4 - ((Rows + 4) % 8); }
                if (Col < 0) { Col += Cols; Row += 4 - ((Cols + 4) % 8); }
                Mapping[Row, Col] = (Codewords[Chr - 1] >> (8 - Bit)) & 1;
            }
            void Shape(int Chr, params int[] RowsCols)
            {
                for (int i = 0; i < 8; i++) { Module(RowsCols[2 * i], RowsCols[2 * i + 1], Chr, i + 1); }
            }

            int Character = 1, Rw = 4, Cl = 0;
            do
            {
                if (Rw == Rows && Cl == 0) { Shape(Character++, Rows - 1, 0, Rows - 1, 1, Rows - 1, 2, 0, Cols - 2, 0, Cols - 1, 1, Cols - 1, 2, Cols - 1, 3, Cols - 1); }
                if (Rw == Rows - 2 && Cl == 0 && Cols % 4 != 0) { Shape(Character++, Rows - 3, 0, Rows - 2, 0, Rows - 1, 0, 0, Cols - 4, 0, Cols - 3, 0, Cols - 2, 0, Cols - 1, 1, Cols - 1); }
                if (Rw == Rows - 2 && Cl == 0 && Cols % 8 == 4) { Shape(Character++, Rows - 3, 0, Rows - 2, 0, Rows - 1, 0, 0, Cols - 2, 0, Cols - 1, 1, Cols - 1, 2, Cols - 1, 3, Cols - 1); }
                if (Rw == Rows + 4 && Cl == 2 && Cols % 8 == 0) { Shape(Character++, Rows - 1, 0, Rows - 1, Cols - 1, 0, Cols - 3, 0, Cols - 2, 0, Cols - 1, 1, Cols - 3, 1, Cols - 2, 1, Cols - 1); }
                // Up and to the right, then down and to the left, each codeword an L of eight
                // modules whose lower right corner is (Rw, Cl).
                do
                {
                    if (Rw < Rows && Cl >= 0 && Mapping[Rw, Cl] < 0) { Shape(Character++, Rw - 2, Cl - 2, Rw - 2, Cl - 1, Rw - 1, Cl - 2, Rw - 1, Cl - 1, Rw - 1, Cl, Rw, Cl - 2, Rw, Cl - 1, Rw, Cl); }
                    Rw -= 2; Cl += 2;
                } while (Rw >= 0 && Cl < Cols);
                Rw += 1; Cl += 3;
                do
                {
                    if (Rw >= 0 && Cl < Cols && Mapping[Rw, Cl] < 0) { Shape(Character++, Rw - 2, Cl - 2, Rw - 2, Cl - 1, Rw - 1, Cl - 2, Rw - 1, Cl - 1, Rw - 1, Cl, Rw, Cl - 2, Rw, Cl - 1, Rw, Cl); }
                    Rw += 2; Cl -= 2;
                } while (Rw < Rows && Cl >= 0);
                Rw += 3; Cl += 1;
            } while (Rw < Rows || Cl < Cols);
            // Sizes that leave the lower right corner unfilled get a fixed pattern there.
            if (Mapping[Rows - 1, Cols - 1] < 0)
            {
                Mapping[Rows - 1, Cols - 1] = Mapping[Rows - 2, Cols - 2] = 1;
                Mapping[Rows - 1, Cols - 2] = Mapping[Rows - 2, Cols - 1] = 0;
            }
            return Mapping;
        }

        /// <summary>
        /// Whether the module is dark; rows and columns outside the matrix are light.
        /// </summary>
        private static bool _dark(bool[,] Matrix, int Row, int Col)
        {
            return Row >= 0 && Col >= 0 && Row < Matrix.GetLength(0) && Col < Matrix.GetLength(1) && Matrix[Row, Col];
        }

        /// <summary>
        /// Builds a 1-bit BMP of the matrix, with QuietZone light modules on all four sides and
        /// each module ModuleSize by ModuleSize pixels: 62 bytes of header and a white and black
        /// palette, then the rows from the bottom up, each padded to 4 bytes.
        /// </summary>
        private byte[] _rasterOutput(bool[,] Matrix, int QuietZone, int ModuleSize)
        {
            int Width = (Matrix.GetLength(1) + 2 * QuietZone) * ModuleSize;
            int Height = (Matrix.GetLength(0) + 2 * QuietZone) * ModuleSize;
            int RowBytes = (Width + 31) / 32 * 4;
            byte[] Bitmap = new byte[62 + RowBytes * Height];
            Bitmap[0] = 66; //'B'
            Bitmap[1] = 77; //'M'
            BitConverter.GetBytes(Bitmap.Length).CopyTo(Bitmap, 2);
            Bitmap[10] = 62; //Position of pixel data
            Bitmap[14] = 40; //Bitmap Info Size
            BitConverter.GetBytes(Width).CopyTo(Bitmap, 18);
            BitConverter.GetBytes(Height).CopyTo(Bitmap, 22);
            Bitmap[26] = 1; // Planes
            Bitmap[28] = 1; // Color depth
            // Resolution of 3621 pixels per metre, about 96 dpi, both ways.
            BitConverter.GetBytes(3621).CopyTo(Bitmap, 38);
            BitConverter.GetBytes(3621).CopyTo(Bitmap, 42);
            // Palette entry 0 is white and entry 1 black, so a set bit is a dark pixel.
            Bitmap[54] = Bitmap[55] = Bitmap[56] = 0xFF;
            for (int y = 0; y < Height; y++)
            {
                for (int x = 0; x < Width; x++)
                {
                    if (_dark(Matrix, y / ModuleSize - QuietZone, x / ModuleSize - QuietZone))
                    {
                        Bitmap[62 + (Height - 1 - y) * RowBytes + x / 8] |= (byte)(0x80 >> (x % 8));
                    }
                }
            }
            return Bitmap;
        }

        /// <summary>
        /// Writes the matrix as text in SVG, EPS or HTML, with QuietZone light modules on all four
        /// sides and one filled ModuleSize square per dark module, in the forms of the Linear
        /// encoder.
        /// </summary>
        private string _vectorOutput(bool[,] Matrix, VectorTypes VectorType, string NewLine, int QuietZone, int ModuleSize)
        {
            int Height = Matrix.GetLength(0) + 2 * QuietZone, Width = Matrix.GetLength(1) + 2 * QuietZone;
            // SVG is drawn at ten times the module size inside a group scaled by 0.1.
            if (VectorType == VectorTypes.VecSVG) { ModuleSize *= 10; }
            string Width_t = (Width * ModuleSize).ToString(), Height_t = (Height * ModuleSize).ToString();
            StringBuilder Barcode = new StringBuilder();
            if (VectorType == VectorTypes.VecSVG)
            {
                Barcode.Append("<?xml version='1.0' standalone='no'?>" + NewLine);
                Barcode.Append("<!DOCTYPE svg PUBLIC '-//W3C//DTD SVG 1.1//EN' 'http://www.w3.org/Graphics/SVG/1.1/DTD/svg11.dtd'>" + NewLine);
                Barcode.Append("<svg viewbox='0 0 " + Width_t + " " + Height_t + "' version='1.1' xmlns='http://www.w3.org/2000/svg'>" + NewLine);
                Barcode.Append("  <g transform='scale(0.1)' id='datamatrix'>" + NewLine);
                Barcode.Append("    <g id='background' fill='#ffffff' stroke='#ffffff'>" + NewLine);
                Barcode.Append("      <rect x='0' y='0' width='" + Width_t + "' height='" + Height_t + "' />" + NewLine);
                Barcode.Append("    </g>" + NewLine);
                Barcode.Append("    <g id='pattern' fill='#000000' stroke='#000000'>" + NewLine);
            }
            else if (VectorType == VectorTypes.VecEPS)
            {
                Barcode.Append("%!PS-Adobe-3.0 EPSF-3.0" + NewLine);
                Barcode.Append("%%Creator: MidaDex.com" + NewLine);
                Barcode.Append("%%Title: datamatrix" + NewLine);
                Barcode.Append("%%CreationDate: " + DateTime.Now.ToString("ddd MMM d hh:mm:ss yyyy") + NewLine);
                Barcode.Append("%%BoundingBox: 0 0 " + Width_t + " " + Height_t + NewLine);
                Barcode.Append("%%DocumentData: Clean7Bit" + NewLine);
                Barcode.Append("%%EndComments" + NewLine);
                Barcode.Append("%%BeginProlog" + NewLine);
                Barcode.Append("/bd { bind def } bind def" + NewLine);
                Barcode.Append("/m { moveto } bd" + NewLine);
                Barcode.Append("/l { lineto } bd" + NewLine);
                Barcode.Append("/k { setcmykcolor } bd" + NewLine);
                Barcode.Append("/f { closepath fill } bd" + NewLine);
                Barcode.Append("%%EndProlog" + NewLine);
                // The white background, then black for the modules.
                Barcode.Append("0.000 0.000 0.000 0.000 k" + NewLine);
                Barcode.Append("0 0 m " + Width_t + " 0 l " + Width_t + " " + Height_t + " l 0 " + Height_t + " l f" + NewLine);
                Barcode.Append("0.000 0.000 0.000 1.000 k" + NewLine);
            }
            else if (VectorType == VectorTypes.VecHTML)
            {
                Barcode.Append("<div style='font-size:0;background-color:#ffffff;position:relative;width:" + Width_t + "px;height:" + Height_t + "px;'>" + NewLine);
            }

            for (int iH = 0; iH < Height; iH++)
            {
                for (int iW = 0; iW < Width; iW++)
                {
                    if (!_dark(Matrix, iH - QuietZone, iW - QuietZone)) { continue; }
                    string X = (iW * ModuleSize).ToString(), Y = (iH * ModuleSize).ToString(), Size = ModuleSize.ToString();
                    if (VectorType == VectorTypes.VecSVG)
                    {
                        Barcode.Append("      <rect x='" + X + "' y='" + Y + "' width='" + Size + "' height='" + Size + "' />" + NewLine);
                    }
                    else if (VectorType == VectorTypes.VecEPS)
                    {
                        // PostScript counts y from the bottom, so the rows are flipped.
                        string Top = ((Height - iH) * ModuleSize).ToString(), Bottom = ((Height - iH - 1) * ModuleSize).ToString(), Right = ((iW + 1) * ModuleSize).ToString();
                        Barcode.Append(X + " " + Top + " m " + Right + " " + Top + " l " + Right + " " + Bottom + " l " + X + " " + Bottom + " l f" + NewLine);
                    }
                    else if (VectorType == VectorTypes.VecHTML)
                    {
                        Barcode.Append("<div style='background-color:#000000;width:" + Size + "px;height:" + Size + "px;position:absolute;left:" + X + "px;top:" + Y + "px;'>&nbsp;</div>" + NewLine);
                    }
                }
            }

            if (VectorType == VectorTypes.VecSVG)
            {
                Barcode.Append("    </g>" + NewLine);
                Barcode.Append("  </g>" + NewLine);
                Barcode.Append("</svg>" + NewLine);
            }
            else if (VectorType == VectorTypes.VecEPS)
            {
                Barcode.Append("%%Trailer" + NewLine);
                Barcode.Append("%%EOF" + NewLine);
            }
            else if (VectorType == VectorTypes.VecHTML)
            {
                Barcode.Append("</div>" + NewLine);
            }
            return Barcode.ToString();
        }
    }
}
