using System;

namespace MidaDex.NetStandard.Linear.FontEncoder
{
    /// <summary>
    /// This class is the primary object for converting to Linear barcodes.
    /// </summary>
    public class Linear
    {
        /// <summary>
        /// Creates a Code 128 barcode using the given input
        /// </summary>
        /// <param name="DataToEncode">The string to be converted into a Code 128 barcode</param>
        /// <param name="ApplyTilde">If true, tilde characters will be processed by the Code 128 encoder</param>
        /// <param name="QuietZone">Integer to represent the size of x-dimension of the Quiet Zone on all four sides.</param>
        /// <param name="ModuleSize">The moudle size of the barcode, given in pixels: This value is used to set the width of a thin bar and a thin space</param>
        /// <param name="BarsHeight">The actual height of the barcode, given in x-dimension (moudles)</param> 
        public byte[] Code128(string DataToEncode, bool ApplyTilde = true, int QuietZone = 2, int ModuleSize = 1, int BarsHeight = 20)
        {
            string Code = _code128(DataToEncode, ApplyTilde);
            // Raster default ModuleSize is 1 pixel. The vector overloads default to 2.
            return _rasterOutput(Code, QuietZone, ModuleSize, BarsHeight);
        }

        /// <summary>
        /// Creates a Code 128 barcode using the given input
        /// </summary>
        /// <param name="DataToEncode">The string to be converted into a Code 128 barcode</param>
        /// <param name="ApplyTilde">If true, tilde characters will be processed by the Code 128 encoder</param>
        /// <param name="VectorType">The type of vector image to be returned</param>
        /// <param name="NewLine">The type of new line to use in the vector image: default (null) will use the system new line.</param>
        /// <param name="QuietZone">Integer to represent the size of x-dimension of the Quiet Zone on all four sides.</param>
        /// <param name="ModuleSize">The moudle size of the barcode, given in pixels: This value is used to set the width of a thin bar and a thin space</param>
        /// <param name="BarsHeight">The actual height of the barcode, given in x-dimension (moudles)</param> 
        public string Code128(string DataToEncode, bool ApplyTilde = true, VectorTypes VectorType = VectorTypes.VecEPS, string NewLine = null, int QuietZone = 2, int ModuleSize = 2, int BarsHeight = 20)
        {
            string Code = _code128(DataToEncode, ApplyTilde);
            // The default vector format is EPS. A null NewLine is replaced inside _vectorOutput.
            return _vectorOutput(Code, VectorType, NewLine, QuietZone, ModuleSize, BarsHeight);
        }

        /// <summary>
        /// Creates a Code 128 barcode using the given input
        /// </summary>
        /// <param name="DataToEncode">The string to be converted into a Code 128 barcode</param>
        /// <param name="ApplyTilde">If true, tilde characters will be processed by the Code 128 encoder</param>
        /// <param name="OutputType">The type of output to be created: IDAUniXSFont will return a string representation of the barcode, where a U means fill and an S means space; 
        /// IDAMonospaceFont will return a string representation, where a block (█) means fill and a space means empty space.
        /// </param> 
        /// <param name="NewLine">The type of new line to use in the vector image: default (null) will use the system new line.</param>
        /// <param name="BarsHeight">The actual height of the barcode, given in x-dimension (moudles)</param> 
        public string Code128(string DataToEncode, bool ApplyTilde = true, OutputTypes OutputType = OutputTypes.IDAUniXSFont, string NewLine = null, int BarsHeight = 20)
        {
            string Code = _code128(DataToEncode, ApplyTilde);
            // A null NewLine means the platform's line ending.
            if (NewLine == null)
            {
                NewLine = Environment.NewLine;
            }
            // The monospace form repeats the same text row six times, separated by NewLine.
            if (OutputType == OutputTypes.IDAMonospaceFont)
            {
                return _monospaceFont(Code, NewLine);
            }

            // The UniXS form is a single line for a barcode font, so NewLine does not affect it.
            return _uniXSFont(Code);
        }

        /// <summary>
        /// Creates a Code 128A barcode using the given input
        /// </summary>
        /// <param name="DataToEncode">The string to be converted into a Code 128A barcode</param>
        /// <param name="QuietZone">Integer to represent the size of x-dimension of the Quiet Zone on all four sides.</param>
        /// <param name="ModuleSize">The moudle size of the barcode, given in pixels: This value is used to set the width of a thin bar and a thin space</param>
        /// <param name="BarsHeight">The actual height of the barcode, given in x-dimension (moudles)</param> 
        public byte[] Code128a(string DataToEncode, int QuietZone = 2, int ModuleSize = 1, int BarsHeight = 20)
        {
            string Code = _code128Set(DataToEncode, 'A');
            return _rasterOutput(Code, QuietZone, ModuleSize, BarsHeight);
        }

        /// <summary>
        /// Creates a Code 128A vector barcode using the given input
        /// </summary>
        /// <param name="DataToEncode">The string to be converted into a Code 128A barcode</param>
        /// <param name="VectorType">The type of vector image to be returned</param>
        /// <param name="NewLine">The type of new line to use in the vector image: default (null) will use the system new line.</param>
        /// <param name="QuietZone">Integer to represent the size of x-dimension of the Quiet Zone on all four sides.</param>
        /// <param name="ModuleSize">The moudle size of the barcode, given in pixels: This value is used to set the width of a thin bar and a thin space</param>
        /// <param name="BarsHeight">The actual height of the barcode, given in x-dimension (moudles)</param> 
        public string Code128a(string DataToEncode, VectorTypes VectorType = VectorTypes.VecEPS, string NewLine = null, int QuietZone = 2, int ModuleSize = 2, int BarsHeight = 20)
        {
            string Code = _code128Set(DataToEncode, 'A');
            return _vectorOutput(Code, VectorType, NewLine, QuietZone, ModuleSize, BarsHeight);
        }

        /// <summary>
        /// Creates a Code 128A barcode using the given input
        /// </summary>
        /// <param name="DataToEncode">The string to be converted into a Code 128A barcode</param>
        /// <param name="OutputType">The type of output to be created: IDAUniXSFont will return a string representation of the barcode, where a U means fill and an S means space; 
        /// IDAMonospaceFont will return a string representation, where a block (█) means fill and a space means empty space.
        /// </param> 
        /// <param name="NewLine">The type of new line to use in the vector image: default (null) will use the system new line.</param>
        /// <param name="BarsHeight">The actual height of the barcode, given in x-dimension (moudles)</param> 
        public string Code128a(string DataToEncode, OutputTypes OutputType = OutputTypes.IDAUniXSFont, string NewLine = null, int BarsHeight = 20)
        {
            string Code = _code128Set(DataToEncode, 'A');
            // A null NewLine means the platform's line ending.
            if (NewLine == null)
            {
                NewLine = Environment.NewLine;
            }
            // The monospace form repeats the same text row six times, separated by NewLine.
            if (OutputType == OutputTypes.IDAMonospaceFont)
            {
                return _monospaceFont(Code, NewLine);
            }

            // The UniXS form is a single line, so NewLine does not affect it.
            return _uniXSFont(Code);
        }

        /// <summary>
        /// Creates a Code 128B barcode using the given input
        /// </summary>
        /// <param name="DataToEncode">The string to be converted into a Code 128B barcode</param>
        /// <param name="QuietZone">Integer to represent the size of x-dimension of the Quiet Zone on all four sides.</param>
        /// <param name="ModuleSize">The moudle size of the barcode, given in pixels: This value is used to set the width of a thin bar and a thin space</param>
        /// <param name="BarsHeight">The actual height of the barcode, given in x-dimension (moudles)</param> 
        public byte[] Code128b(string DataToEncode, int QuietZone = 2, int ModuleSize = 1, int BarsHeight = 20)
        {
            string Code = _code128Set(DataToEncode, 'B');
            return _rasterOutput(Code, QuietZone, ModuleSize, BarsHeight);
        }
        /// <summary>
        /// Creates a Code 128B vector barcode using the given input
        /// </summary>
        /// <param name="DataToEncode">The string to be converted into a Code 128B barcode</param>
        /// <param name="VectorType">The type of vector image to be returned</param>
        /// <param name="NewLine">The type of new line to use in the vector image: default (null) will use the system new line.</param>
        /// <param name="QuietZone">Integer to represent the size of x-dimension of the Quiet Zone on all four sides.</param>
        /// <param name="ModuleSize">The moudle size of the barcode, given in pixels: This value is used to set the width of a thin bar and a thin space</param>
        /// <param name="BarsHeight">The actual height of the barcode, given in x-dimension (moudles)</param> 
        public string Code128b(string DataToEncode, VectorTypes VectorType = VectorTypes.VecEPS, string NewLine = null, int QuietZone = 2, int ModuleSize = 2, int BarsHeight = 20)
        {
            string Code = _code128Set(DataToEncode, 'B');
            return _vectorOutput(Code, VectorType, NewLine, QuietZone, ModuleSize, BarsHeight);
        }

        /// <summary>
        /// Creates a Code 128B barcode using the given input
        /// </summary>
        /// <param name="DataToEncode">The string to be converted into a Code 128B barcode</param>
        /// <param name="OutputType">The type of output to be created: IDAUniXSFont will return a string representation of the barcode, where a U means fill and an S means space; 
        /// IDAMonospaceFont will return a string representation, where a block (█) means fill and a space means empty space.
        /// </param> 
        /// <param name="NewLine">The type of new line to use in the vector image: default (null) will use the system new line.</param>
        /// <param name="BarsHeight">The actual height of the barcode, given in x-dimension (moudles)</param> 
        public string Code128b(string DataToEncode, OutputTypes OutputType = OutputTypes.IDAUniXSFont, string NewLine = null, int BarsHeight = 20)
        {
            string Code = _code128Set(DataToEncode, 'B');
            // A null NewLine means the platform's line ending.
            if (NewLine == null)
            {
                NewLine = Environment.NewLine;
            }
            // The monospace form repeats the same text row six times, separated by NewLine.
            if (OutputType == OutputTypes.IDAMonospaceFont)
            {
                return _monospaceFont(Code, NewLine);
            }

            // The UniXS form is a single line, so NewLine does not affect it.
            return _uniXSFont(Code);
        }
        /// <summary>
        /// Creates a Code 128C barcode using the given input
        /// </summary>
        /// <param name="DataToEncode">The string to be converted into a Code 128C barcode</param>
        /// <param name="QuietZone">Integer to represent the size of x-dimension of the Quiet Zone on all four sides.</param>
        /// <param name="ModuleSize">The moudle size of the barcode, given in pixels: This value is used to set the width of a thin bar and a thin space</param>
        /// <param name="BarsHeight">The actual height of the barcode, given in x-dimension (moudles)</param> 
        public byte[] Code128c(string DataToEncode, int QuietZone = 2, int ModuleSize = 1, int BarsHeight = 20)
        {
            string Code = _code128Set(DataToEncode, 'C');
            return _rasterOutput(Code, QuietZone, ModuleSize, BarsHeight);
        }
        /// <summary>
        /// Creates a Code 128C vector barcode using the given input
        /// </summary>
        /// <param name="DataToEncode">The string to be converted into a Code 128C barcode</param>
        /// <param name="VectorType">The type of vector image to be returned</param>
        /// <param name="NewLine">The type of new line to use in the vector image: default (null) will use the system new line.</param>
        /// <param name="QuietZone">Integer to represent the size of x-dimension of the Quiet Zone on all four sides.</param>
        /// <param name="ModuleSize">The moudle size of the barcode, given in pixels: This value is used to set the width of a thin bar and a thin space</param>
        /// <param name="BarsHeight">The actual height of the barcode, given in x-dimension (moudles)</param> 
        public string Code128c(string DataToEncode, VectorTypes VectorType = VectorTypes.VecEPS, string NewLine = null, int QuietZone = 2, int ModuleSize = 2, int BarsHeight = 20)
        {
            string Code = _code128Set(DataToEncode, 'C');
            return _vectorOutput(Code, VectorType, NewLine, QuietZone, ModuleSize, BarsHeight);
        }

        /// <summary>
        /// Creates a Code 128C barcode using the given input
        /// </summary>
        /// <param name="DataToEncode">The string to be converted into a Code 128C barcode</param>
        /// <param name="OutputType">The type of output to be created: IDAUniXSFont will return a string representation of the barcode, where a U means fill and an S means space; 
        /// IDAMonospaceFont will return a string representation, where a block (█) means fill and a space means empty space.
        /// </param> 
        /// <param name="NewLine">The type of new line to use in the vector image: default (null) will use the system new line.</param>
        /// <param name="BarsHeight">The actual height of the barcode, given in x-dimension (moudles)</param> 
        public string Code128c(string DataToEncode, OutputTypes OutputType = OutputTypes.IDAUniXSFont, string NewLine = null, int BarsHeight = 20)
        {
            string Code = _code128Set(DataToEncode, 'C');
            // A null NewLine means the platform's line ending.
            if (NewLine == null)
            {
                NewLine = Environment.NewLine;
            }
            // The monospace form repeats the same text row six times, separated by NewLine.
            if (OutputType == OutputTypes.IDAMonospaceFont)
            {
                return _monospaceFont(Code, NewLine);
            }

            // The UniXS form is a single line, so NewLine does not affect it.
            return _uniXSFont(Code);
        }
        
        /// <summary>
        /// Creates a Code 39 barcode using the given input as a raster byte array.
        /// </summary>
        /// <param name="DataToEncode">The string to be converted into a Code 39 barcode</param>
        /// <param name="NDimension">The number used to calculate the N dimension: this value must be greater than 2.0.
        /// The N dimension will be used to calculate the width of the wide bar, the wide space, and the thin space.</param>
        /// <param name="Mod43">If true, the barcode will include the Mod 43 checksum character.</param>
        /// <param name="QuietZone">Integer to represent the size of x-dimension of the Quiet Zone on all four sides.</param>
        /// <param name="ModuleSize">The moudle size of the barcode, given in pixels: This value is used to set the width of a thin bar and a thin space</param>
        /// <param name="BarsHeight">The actual height of the barcode, given in x-dimension (moudles)</param> 
        public byte[] Code39(string DataToEncode, Single NDimension = 2.0F, bool Mod43 = false, int QuietZone = 2, int ModuleSize = 1, int BarsHeight = 20)
        {
            string Code = _code39(DataToEncode, NDimension, Mod43);
            return _rasterOutput(Code, QuietZone, ModuleSize, BarsHeight);
        }

        /// <summary>
        /// Creates a Code 39 barcode using the given input as a vector string.
        /// </summary>
        /// <param name="DataToEncode">The string to be converted into a Code 39 barcode</param>
        /// <param name="NDimension">The number used to calculate the N dimension: this value must be greater than 2.0.
        /// The N dimension will be used to calculate the width of the wide bar, the wide space, and the thin space.</param>
        /// <param name="Mod43">If true, the barcode will include the Mod 43 checksum character.</param>
        /// <param name="VectorType">The type of vector image to be returned</param>
        /// <param name="NewLine">The type of new line to use in the vector image: default (null) will use the system new line.</param>
        /// <param name="QuietZone">Integer to represent the size of x-dimension of the Quiet Zone on all four sides.</param>
        /// <param name="ModuleSize">The moudle size of the barcode, given in pixels: This value is used to set the width of a thin bar and a thin space</param>
        /// <param name="BarsHeight">The actual height of the barcode, given in x-dimension (moudles)</param> 
        public string Code39(string DataToEncode, Single NDimension = 2.0F, bool Mod43 = false, VectorTypes VectorType = VectorTypes.VecEPS, string NewLine = null, int QuietZone = 2, int ModuleSize = 2, int BarsHeight = 20)
        {
            string Code = _code39(DataToEncode, NDimension, Mod43);
            return _vectorOutput(Code, VectorType, NewLine, QuietZone, ModuleSize, BarsHeight);
        }

        /// <summary>
        /// Creates a Code 39 barcode using the given input
        /// </summary>
        /// <param name="DataToEncode">The string to be converted into a Code 39 barcode</param>
        /// <param name="NDimension">The number used to calculate the N dimension: this value must be greater than 2.0.
        /// The N dimension will be used to calculate the width of the wide bar, the wide space, and the thin space.</param>
        /// <param name="Mod43">If true, the barcode will include the Mod 43 checksum character.</param>
        /// <param name="OutputType">The type of output to be created: IDAUniXSFont will return a string representation of the barcode, where a U means fill and an S means space; 
        /// IDAMonospaceFont will return a string representation, where a block (█) means fill and a space means empty space.
        /// </param> 
        /// <param name="NewLine">The type of new line to use in the vector image: default (null) will use the system new line.</param>
        /// <param name="BarsHeight">The actual height of the barcode, given in x-dimension (moudles)</param> 
        public string Code39(string DataToEncode, Single NDimension = 2.0F, bool Mod43 = false, OutputTypes OutputType = OutputTypes.IDAUniXSFont, string NewLine = null, int BarsHeight = 20)
        {
            string Code = _code39(DataToEncode, NDimension, Mod43);
            // A null NewLine means the platform's line ending.
            if (NewLine == null)
            {
                NewLine = Environment.NewLine;
            }
            // The monospace form repeats the same text row six times, separated by NewLine.
            if (OutputType == OutputTypes.IDAMonospaceFont)
            {
                return _monospaceFont(Code, NewLine);
            }

            // The UniXS form is a single line, so NewLine does not affect it.
            return _uniXSFont(Code);
        }

        /// <summary>
        /// Creates an ITF barcode using the given input as a raster byte array.
        /// </summary>
        /// <param name="DataToEncode">The string to be converted into a ITF barcode, 0-9 values only.</param>
        /// <param name="NDimension">The number used to calculate the N dimension: this value must be greater than 2.0.
        /// The N dimension will be used to calculate the width of the wide bar, the wide space, and the thin space.</param>
        /// <param name="Mod10">If true, the barcode will include the Mod 10 checksum character.</param>
        /// <param name="QuietZone">Integer to represent the size of x-dimension of the Quiet Zone on all four sides.</param>
        /// <param name="ModuleSize">The moudle size of the barcode, given in pixels: This value is used to set the width of a thin bar and a thin space</param>
        /// <param name="BarsHeight">The actual height of the barcode, given in x-dimension (moudles)</param> 
        public byte[] ITF(string DataToEncode, Single NDimension = 2.5F, bool Mod10 = false, int QuietZone = 2, int ModuleSize = 1, int BarsHeight = 20)
        {
            string Code = _itf(DataToEncode, NDimension, Mod10);
            return _rasterOutput(Code, QuietZone, ModuleSize, BarsHeight);
        }

        /// <summary>
        /// Creates an ITF barcode using the given input as vector output.
        /// </summary>
        /// <param name="DataToEncode">The string to be converted into a ITF barcode, 0-9 values only.</param>
        /// <param name="NDimension">The number used to calculate the N dimension: this value must be greater than 2.0.
        /// The N dimension will be used to calculate the width of the wide bar, the wide space, and the thin space.</param>
        /// <param name="Mod10">If true, the barcode will include the Mod 10 checksum character.</param>
        /// <param name="VectorType">The type of vector image to be returned</param>
        /// <param name="NewLine">The type of new line to use in the vector image: default (null) will use the system new line.</param>
        /// <param name="QuietZone">Integer to represent the size of x-dimension of the Quiet Zone on all four sides.</param>
        /// <param name="ModuleSize">The moudle size of the barcode, given in pixels: This value is used to set the width of a thin bar and a thin space</param>
        /// <param name="BarsHeight">The actual height of the barcode, given in x-dimension (moudles)</param> 
        public string ITF(string DataToEncode, Single NDimension = 2.5F, bool Mod10 = false, VectorTypes VectorType = VectorTypes.VecEPS, string NewLine = null, int QuietZone = 2, int ModuleSize = 2, int BarsHeight = 20)
        {
            string Code = _itf(DataToEncode, NDimension, Mod10);
            return _vectorOutput(Code, VectorType, NewLine, QuietZone, ModuleSize, BarsHeight);
        }

        /// <summary>
        /// Creates an ITF barcode using the given input
        /// </summary>
        /// <param name="DataToEncode">The string to be converted into a ITF barcode, 0-9 values only.</param>
        /// <param name="NDimension">The number used to calculate the N dimension: this value must be greater than 2.0.
        /// The N dimension will be used to calculate the width of the wide bar, the wide space, and the thin space.</param>
        /// <param name="Mod10">If true, the barcode will include the Mod 10 checksum character.</param>
        /// <param name="OutputType">The type of output to be created: IDAUniXSFont will return a string representation of the barcode, where a U means fill and an S means space; 
        /// IDAMonospaceFont will return a string representation, where a block (█) means fill and a space means empty space.
        /// </param> 
        /// <param name="NewLine">The type of new line to use in the vector image: default (null) will use the system new line.</param>
        /// <param name="BarsHeight">The actual height of the barcode, given in x-dimension (moudles)</param> 
        public string ITF(string DataToEncode, Single NDimension = 2.5F, bool Mod10 = false, OutputTypes OutputType = OutputTypes.IDAUniXSFont, string NewLine = null, int BarsHeight = 20)
        {
            string Code = _itf(DataToEncode, NDimension, Mod10);
            // A null NewLine means the platform's line ending.
            if (NewLine == null)
            {
                NewLine = Environment.NewLine;
            }
            // The monospace form repeats the same text row six times, separated by NewLine.
            if (OutputType == OutputTypes.IDAMonospaceFont)
            {
                return _monospaceFont(Code, NewLine);
            }

            // The UniXS form is a single line, so NewLine does not affect it.
            return _uniXSFont(Code);
        }

        /// <summary>
        /// Element widths of the Code 128 values 0 to 106 in modules, bar first, six digits per
        /// value and seven for the stop (106). Values 103 to 105 are Start A, Start B and Start C.
        /// </summary>
        private const string _code128Widths = "212222222122222221121223121322131222122213122312132212221213221312231212112232122132122231"
            + "113222123122123221223211221132221231213212223112312131311222321122321221312212322112322211212123212321232121"
            + "111323131123131321112313132113132311211313231113231311112133112331132131113123113321133121313121211331231131"
            + "213113213311213131311123311321331121312113312311332111314111221411431111111224111422121124121421141122141221"
            + "112214112412122114122411142112142211241211221114413111241112134111111242121142121241114212124112124211411212"
            + "421112421211212141214121412121111143111341131141114113114311411113411311113141114131311141411131211412211214"
            + "2112322331112";

        /// <summary>
        /// Stands for FNC1 in the text that _code128 encodes. _code128 leaves out the input
        /// characters above 127, so none of them can be mistaken for it.
        /// </summary>
        private const char _fnc1 = '\u00F1';

        /// <summary>
        /// The Code 39 characters in the order of their Mod 43 values, then the start and stop '*'.
        /// </summary>
        private const string _code39Chars = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. $/+%*";

        /// <summary>
        /// The nine elements of each character of _code39Chars, bar first: '1' narrow, 'w' wide.
        /// </summary>
        private const string _code39Widths = "111ww1w11w11w1111w11ww1111ww1ww11111111ww111ww11ww111111www1111111w11w1w"
            + "w11w11w1111ww11w11w1111w11w11w11w11ww1w11w1111111ww11ww111ww11111w1ww11111111ww1ww1111ww1111w11ww111111www11"
            + "w111111ww11w1111www1w1111w11111w11www111w11w111w1w11w1111111wwww11111ww111w111ww11111w1ww1ww111111w1ww11111w"
            + "www1111111w11w111www11w11111ww1w11111w1111w1www1111w111ww111w111w1w1w1111w1w111w11w111w1w1111w1w1w11w11w1w11";

        /// <summary>
        /// The five elements of each ITF digit 0 to 9: '1' narrow, 'w' wide.
        /// </summary>
        private const string _itfWidths = "11ww1w111w1w11www11111w1ww1w111ww11111www11w11w1w1";

        /// <summary>
        /// Encodes the data as Code 128, switching between code sets A, B and C as it needs. With
        /// ApplyTilde, "~~" is a tilde, "~d" and three digits 000 to 127 is that character and
        /// "~1" is FNC1; any other tilde stays as written. Characters above 127 are left out.
        /// </summary>
        private string _code128(string DataToEncode, bool ApplyTilde)
        {
            string Data = "";
            int Value;
            for (int i = 0; i < DataToEncode.Length; i++)
            {
                char c = DataToEncode[i];
                if (c > 127)
                {
                    continue;
                }
                if (ApplyTilde && c == '~' && i + 1 < DataToEncode.Length)
                {
                    if (DataToEncode[i + 1] == '~')
                    {
                        i++;
                    }
                    else if (DataToEncode[i + 1] == '1')
                    {
                        c = _fnc1;
                        i++;
                    }
                    // NumberStyles.None, so that a sign or a blank does not pass for a digit.
                    else if (DataToEncode[i + 1] == 'd' && i + 4 < DataToEncode.Length && int.TryParse(DataToEncode.Substring(i + 2, 3), System.Globalization.NumberStyles.None, System.Globalization.CultureInfo.InvariantCulture, out Value) && Value <= 127)
                    {
                        c = (char)Value;
                        i += 4;
                    }
                }
                Data += c;
            }

            System.Collections.Generic.List<int> Values = new System.Collections.Generic.List<int>();
            char Set = ' ';
            for (int i = 0; i < Data.Length;)
            {
                // Before the start character, a leading FNC1 goes in the set of what follows it.
                int j = i;
                while (Set == ' ' && j < Data.Length - 1 && Data[j] == _fnc1)
                {
                    j++;
                }
                int Digits = 0;
                while (j + Digits < Data.Length && Data[j + Digits] >= '0' && Data[j + Digits] <= '9')
                {
                    Digits++;
                }
                // A switch costs one value and each digit pair saves one, so set C is taken for an
                // even run of four digits or more (an odd run gives its first digit to A or B), or
                // when the data is just two digits.
                char Need;
                if (Data[i] == _fnc1 && Set != ' ')
                {
                    Need = Set;
                }
                else if ((Digits >= 4 && Digits % 2 == 0) || (Set == 'C' && Digits >= 2) || (Set == ' ' && Digits == 2 && j + 2 == Data.Length))
                {
                    Need = 'C';
                }
                else if (Data[j] < 32)
                {
                    Need = 'A';
                }
                else if (Data[j] >= 96 && Data[j] < 128)
                {
                    Need = 'B';
                }
                else
                {
                    Need = (Set == 'A') ? 'A' : 'B';
                }
                if (Need != Set)
                {
                    // Start A, B, C are 103 to 105. CODE C is 99, CODE B 100 and CODE A 101.
                    Values.Add((Set == ' ') ? 103 + Need - 'A' : (Need == 'A') ? 101 : (Need == 'B') ? 100 : 99);
                    Set = Need;
                }
                if (Data[i] == _fnc1)
                {
                    Values.Add(102);
                    i++;
                }
                else if (Set == 'C')
                {
                    Values.Add((Data[i] - '0') * 10 + Data[i + 1] - '0');
                    i += 2;
                }
                else
                {
                    Values.Add(_code128Value(Data[i], Set));
                    i++;
                }
            }
            if (Set == ' ')
            {
                Values.Add(104);
            }
            return _code128Pattern(Values);
        }

        /// <summary>
        /// Encodes all of the data in the one code set 'A', 'B' or 'C', leaving out what the set
        /// can't hold. Set C takes digit pairs, so an odd count of digits gets a leading 0.
        /// </summary>
        private string _code128Set(string DataToEncode, char Set)
        {
            System.Collections.Generic.List<int> Values = new System.Collections.Generic.List<int>();
            Values.Add(103 + Set - 'A');
            string Digits = "";
            foreach (char c in DataToEncode)
            {
                if (Set != 'C' && _code128Value(c, Set) >= 0)
                {
                    Values.Add(_code128Value(c, Set));
                }
                else if (c >= '0' && c <= '9')
                {
                    Digits += c;
                }
            }
            if (Digits.Length % 2 == 1)
            {
                Digits = "0" + Digits;
            }
            for (int i = 0; i < Digits.Length; i += 2)
            {
                Values.Add((Digits[i] - '0') * 10 + Digits[i + 1] - '0');
            }
            return _code128Pattern(Values);
        }

        /// <summary>
        /// The value of a character in code set 'A' (ASCII 0 to 95) or 'B' (ASCII 32 to 127), or
        /// -1 when the set can't hold it.
        /// </summary>
        private int _code128Value(char c, char Set)
        {
            if (c < 32)
            {
                return (Set == 'A') ? c + 64 : -1;
            }
            if (c < 96 || (c < 128 && Set == 'B'))
            {
                return c - 32;
            }
            return -1;
        }

        /// <summary>
        /// Appends the mod 103 check character and the stop to the values, the start first, and
        /// returns their pattern without quiet zone.
        /// </summary>
        private string _code128Pattern(System.Collections.Generic.List<int> Values)
        {
            int Sum = Values[0];
            for (int i = 1; i < Values.Count; i++)
            {
                Sum += Values[i] * i;
            }
            Values.Add(Sum % 103);
            Values.Add(106);
            string Widths = "";
            foreach (int Value in Values)
            {
                Widths += _code128Widths.Substring(Value * 6, (Value == 106) ? 7 : 6);
            }
            return _modules(Widths, 0);
        }

        /// <summary>
        /// Encodes the data as Code 39 between start and stop '*', lower case as upper case and
        /// other characters left out, with the Mod 43 check character when Mod43 is true.
        /// </summary>
        private string _code39(string DataToEncode, Single NDimension, bool Mod43)
        {
            string Data = "";
            int Sum = 0;
            foreach (char c in DataToEncode.ToUpperInvariant())
            {
                // Index 43 is the '*' of start and stop, which is no data character.
                int Value = _code39Chars.IndexOf(c);
                if (Value >= 0 && Value < 43)
                {
                    Data += c;
                    Sum += Value;
                }
            }
            if (Mod43)
            {
                Data += _code39Chars[Sum % 43];
            }
            string Widths = "";
            foreach (char c in "*" + Data + "*")
            {
                // Each character is followed by a narrow gap, the last one's is dropped below.
                Widths += _code39Widths.Substring(_code39Chars.IndexOf(c) * 9, 9) + "1";
            }
            return _modules(Widths.Substring(0, Widths.Length - 1), (int)Math.Floor(NDimension + 0.5));
        }

        /// <summary>
        /// Encodes the digits of the data as ITF (others left out), with the Mod 10 check digit
        /// when Mod10 is true. Digits go in pairs, so an odd count then gets a leading 0.
        /// </summary>
        private string _itf(string DataToEncode, Single NDimension, bool Mod10)
        {
            string Data = "";
            foreach (char c in DataToEncode)
            {
                if (c >= '0' && c <= '9')
                {
                    Data += c;
                }
            }
            if (Mod10)
            {
                // Weights 3 and 1 alternate, 3 on the rightmost digit.
                int Sum = 0;
                for (int i = 0; i < Data.Length; i++)
                {
                    Sum += (Data[Data.Length - 1 - i] - '0') * ((i % 2 == 0) ? 3 : 1);
                }
                Data += (char)('0' + (10 - Sum % 10) % 10);
            }
            if (Data.Length % 2 == 1)
            {
                Data = "0" + Data;
            }
            // The first digit of a pair is drawn by the bars, the second by the spaces between them.
            string Widths = "1111";
            for (int i = 0; i < Data.Length; i += 2)
            {
                for (int k = 0; k < 5; k++)
                {
                    Widths += _itfWidths.Substring((Data[i] - '0') * 5 + k, 1) + _itfWidths.Substring((Data[i + 1] - '0') * 5 + k, 1);
                }
            }
            return _modules(Widths + "w11", (int)Math.Floor(NDimension + 0.5));
        }

        /// <summary>
        /// Turns element widths, a bar first and then alternating, into the pattern: '1' for each
        /// module of a bar, '0' for each module of a space. 'w' is a wide element of Wide modules,
        /// a digit that many modules.
        /// </summary>
        private string _modules(string Widths, int Wide)
        {
            System.Text.StringBuilder Code = new System.Text.StringBuilder();
            for (int i = 0; i < Widths.Length; i++)
            {
                Code.Append((i % 2 == 0) ? '1' : '0', (Widths[i] == 'w') ? Wide : Widths[i] - '0');
            }
            return Code.ToString();
        }

        /// <summary>
        /// The IDAUniXSFont text of a pattern without quiet zone: one letter per bar and the space
        /// after it, 'A' + 4 * (bar width - 1) + (space width - 1). The last bar takes a space of 4.
        /// </summary>
        private string _uniXSFont(string Code)
        {
            string Text = "";
            for (int i = 0; i < Code.Length;)
            {
                int Bar = 0;
                int Space = 0;
                while (i < Code.Length && Code[i] == '1')
                {
                    Bar++;
                    i++;
                }
                while (i < Code.Length && Code[i] == '0')
                {
                    Space++;
                    i++;
                }
                Text += (char)('A' + 4 * (Bar - 1) + ((Space == 0) ? 4 : Space) - 1);
            }
            return Text;
        }

        /// <summary>
        /// The IDAMonospaceFont text of a pattern without quiet zone: one character per two
        /// modules ('█' both dark, '▌' left only, '▐' right only, ' ' neither; an odd last module
        /// is paired with a light one), and that row six times, joined by NewLine.
        /// </summary>
        private string _monospaceFont(string Code, string NewLine)
        {
            string Row = "";
            for (int i = 0; i < Code.Length; i += 2)
            {
                bool Right = (i + 1 < Code.Length) && (Code[i + 1] == '1');
                Row += (Code[i] == '1') ? (Right ? "█" : "▌") : (Right ? "▐" : " ");
            }
            return string.Join(NewLine, new string[] { Row, Row, Row, Row, Row, Row });
        }

        /// <summary>
        /// Builds a 1-bit BMP from a pattern of '0' and '1' characters. Any character other than
        /// '0' counts as a dark module. Each module becomes a ModuleSize by ModuleSize block of
        /// pixels. The file has BarsHeight plus two times QuietZone module rows.
        /// </summary>
        private byte[] _rasterOutput(string Code, int QuietZone = 2, int ModuleSize = 1, int BarsHeight = 20)
        {
            int BarsSingleLength = 0;
            int Height = 0;
            // Code is the bare pattern, so the quiet zone is added on all four sides: QuietZone
            // light modules left and right here, and rows above and below. For example,
            // BarsHeight 20 with QuietZone 2 gives 24 module rows.
            Code = new string('0', QuietZone) + Code + new string('0', QuietZone);
            BarsSingleLength = Code.Length;
            Height = (BarsHeight + (2 * QuietZone));
            byte[] TempBarcode = null;
            int i = 0;
            int BarcodeByteIndex = 0;
            int BarcodeByteBit = 0;
            int BitIndex = 0;
            int iM = 0;
            int PacketsPerLine = 0;
            int PaddingBytes = 0;

            // Bytes needed for one pixel row, rounded up to whole bytes. For example, 175 modules
            // at ModuleSize 1 is 175 bits, so 21.875 truncates to 21, and the nonzero remainder
            // adds 1, giving 22 bytes.
            PacketsPerLine = (Int32)(BarsSingleLength * ModuleSize / 8.0 + ((BarsSingleLength * ModuleSize % 8) > 0 ? 1 : 0));
            // BMP rows must be a multiple of 4 bytes long. In the 22-byte example, fill is 2, so 2
            // padding bytes follow each row, making 24.
            int fill = PacketsPerLine % 4;
            if (fill != 0)
            {
                PaddingBytes = 4 - fill;
            }
            // The buffer holds 62 bytes of header and palette, then Height * ModuleSize rows of
            // packed pixels. The array starts zeroed, so padding bytes and untouched header fields
            // stay 0 without being written. The 64 leaves 2 bytes at the end beyond the pixel
            // data.
            TempBarcode = new byte[64 + (Height * ModuleSize * (PacketsPerLine + PaddingBytes))];


            // Bitmap file header
            TempBarcode[0] = 66; //'B'
            // "BM" is the signature that marks a Windows bitmap file.
            TempBarcode[1] = 77; //'M'

            // Bytes 2 to 9 hold the file size and the reserved fields, all left at 0.
            for (i = 0; i <= 7; i++) //Size
            {
                TempBarcode[2 + i] = 0;
            }

            // Pixel data starts at offset 62. That is the 14-byte file header plus the 40-byte
            // info header plus a 2-entry palette of 4 bytes each. It must match the starting index
            // used further below.
            TempBarcode[10] = 62; //Position of pixel data
            for (i = 0; i <= 2; i++)
            {
                TempBarcode[11 + i] = 0;
            }

            // 40 identifies the BITMAPINFOHEADER layout used for bytes 14 to 53.
            TempBarcode[14] = 40; //Bitmap Info Size
            for (i = 0; i <= 2; i++)
            {
                TempBarcode[15 + i] = 0;
            }

            // Width in pixels, little endian. Only the two low bytes are filled, so widths are
            // expected below 65536.
            TempBarcode[18] = (Byte)((BarsSingleLength * ModuleSize) % 256); //bitmap width
            TempBarcode[19] = (Byte)Math.Floor((double)(BarsSingleLength * ModuleSize) / 256);
            TempBarcode[20] = 0;
            TempBarcode[21] = 0;

            // Height in pixels, including the vertical repetition by ModuleSize. A positive height
            // means rows are stored from the bottom up, which the row loop relies on. It also has
            // only two bytes, so it is expected below 65536.
            TempBarcode[22] = (Byte)((Height * ModuleSize) % 256); //bitmap height
            TempBarcode[23] = (Byte)Math.Floor((double)(Height * ModuleSize) / 256);
            TempBarcode[24] = 0;
            TempBarcode[25] = 0;

            TempBarcode[26] = 1; // Planes
            TempBarcode[27] = 0;

            // One bit per pixel, so each byte carries 8 pixels, with the leftmost pixel in the
            // highest bit.
            TempBarcode[28] = 1; // Color depth (TempBarcode[28] = 1 for 1 bit depth)
            TempBarcode[29] = 0;

            // Compression (0 = none) and image size (0 is allowed when the data is uncompressed).
            for (i = 0; i <= 7; i++)
            {
                TempBarcode[30 + i] = 0;
            }


            // Horizontal resolution of 0x0E25 = 3621 pixels per metre, stored little endian.
            TempBarcode[38] = 37; //Resolution aprox 96dpi
            TempBarcode[39] = 14;
            TempBarcode[40] = 0;
            TempBarcode[41] = 0;

            // Vertical resolution, the same value as the horizontal one.
            TempBarcode[42] = 37;
            TempBarcode[43] = 14;
            TempBarcode[44] = 0;
            TempBarcode[45] = 0;

            // Colours used and important colours, both 0, so the full 2-entry palette applies.
            for (i = 0; i <= 7; i++)
            {
                TempBarcode[46 + i] = 0;
            }

            // beginning of black and white conversion
            for (i = 0; i <= 2; i++)
            {
                // Palette entry 0 is white (blue, green, red all 255), so a 0 bit is a light
                // pixel. Byte 57 is this entry's reserved byte.
                TempBarcode[54 + i] = 0xFF;
            }

            for (i = 0; i <= 4; i++)
            {
                // Palette entry 1, at bytes 58 to 60, is black, so a 1 bit is a dark module. Byte
                // 61 is its reserved byte.
                TempBarcode[57 + i] = 0x00;
            }

            //End Header
            //***************************************
            BarcodeByteIndex = 64 - 2;
            // BMP stores the bottom row first, so module rows are walked from the last one up to
            // the first.
            for (int iH = (Height - 1); iH >= 0; iH--)
            {
                // Each module row is written ModuleSize times to give the module its vertical
                // size.
                for (iM = 0; iM < ModuleSize; iM++)
                {
                    // Bits are packed starting from the most significant one. BitIndex counts down
                    // from 8, and a byte is flushed when it reaches 0.
                    BarcodeByteBit = 0;
                    BitIndex = 8;
                    for (i = 0; i < BarsSingleLength; i++)
                    {
                        // Rows inside the top or bottom quiet zone are drawn all white, whatever
                        // the pattern holds.
                        if ((Code.Substring(i, 1) != "0") && (iH >= QuietZone) && (iH < (Height - QuietZone))) //Do longs
                        {
                            for (int iW = 0; iW < ModuleSize; iW++)
                            {
                                BitIndex--;
                                // Sets the bit for this pixel. Light pixels in the other branch
                                // only advance BitIndex, leaving the bit 0.
                                BarcodeByteBit += (Int32)Math.Pow(2d, BitIndex);
                                if (BitIndex == 0)
                                {
                                    TempBarcode[BarcodeByteIndex] = (Byte)(BarcodeByteBit);
                                    BarcodeByteIndex += 1;

                                    BitIndex = 8;
                                    BarcodeByteBit = 0;
                                }
                            }
                        }
                        else //Do shorts
                        {
                            for (int iW = 0; iW < ModuleSize; iW++)
                            {
                                BitIndex--;
                                if (BitIndex == 0)
                                {
                                    TempBarcode[BarcodeByteIndex] = (Byte)(BarcodeByteBit);
                                    BarcodeByteIndex += 1;

                                    BitIndex = 8;
                                    BarcodeByteBit = 0;
                                }
                            }
                        }
                    }

                    // Flushes a partly filled last byte. Its unused low bits stay 0, which is
                    // white.
                    if (BitIndex != 8)
                    {
                        TempBarcode[BarcodeByteIndex] = (Byte)(BarcodeByteBit);
                        BarcodeByteIndex += 1;
                    }

                    // Skips the padding bytes, which stay 0, so the next row begins on a 4-byte
                    // boundary. Without this the rows would shear.
                    BarcodeByteIndex += PaddingBytes;
                }
            }

            return TempBarcode;
        }

        /// <summary>
        /// Writes the same module grid as text in SVG, EPS or HTML. Each dark module becomes one
        /// ModuleSize square, so the output grows with dark modules times BarsHeight. A VectorType
        /// not matched below yields an empty string.
        /// </summary>
        private string _vectorOutput(string Code, VectorTypes VectorType = VectorTypes.VecEPS, string NewLine = null, int QuietZone = 2, int ModuleSize = 2, int BarsHeight = 20)
        {
            int BarsSingleLength = 0;
            int Height = 0;
            // The same quiet zone on all four sides as _rasterOutput.
            Code = new string('0', QuietZone) + Code + new string('0', QuietZone);
            BarsSingleLength = Code.Length;
            Height = (BarsHeight + (2 * QuietZone));
            if (NewLine == null)
            {
                NewLine = Environment.NewLine;
            }

            int iH;
            int iW;
            System.Text.StringBuilder Barcode = new System.Text.StringBuilder("");
            string Height_t = "";
            string Width_t = "";
            if (VectorType == VectorTypes.VecSVG)
            {
                // SVG coordinates are drawn at ten times the module size and then scaled back by
                // 0.1 in the outer group. For example, ModuleSize 2 draws 20-unit squares that
                // render as 2 units.
                ModuleSize *= 10; //Constant transformation factor for the SVG vector image
            }

            // Computed after the SVG scaling, so for SVG these are the enlarged dimensions.
            Width_t = (BarsSingleLength * ModuleSize).ToString();
            Height_t = (Height * ModuleSize).ToString();

            if (VectorType == VectorTypes.VecSVG)
            {
                Barcode.Append("<?xml version='1.0' standalone='no'?>" + NewLine);
                Barcode.Append("<!DOCTYPE svg PUBLIC '-//W3C//DTD SVG 1.1//EN' 'http://www.w3.org/Graphics/SVG/1.1/DTD/svg11.dtd'>" + NewLine);
                Barcode.Append("<svg viewbox='0 0 " + Width_t + " " + Height_t + "' version='1.1' xmlns='http://www.w3.org/2000/svg'>" + NewLine);
                // Undoes the times-ten factor applied to ModuleSize above.
                Barcode.Append("  <g transform='scale(0.1)' id='linear'>" + NewLine);

                // A white rectangle over the whole area, so the quiet zone and the spaces are
                // opaque rather than transparent.
                Barcode.Append("    <g id='background' fill='#ffffff' stroke='#ffffff'>" + NewLine);
                Barcode.Append("      <rect x='0' y='0' width='" + Width_t + "' height='" + Height_t + "' />" + NewLine);
                Barcode.Append("    </g>" + NewLine);

                Barcode.Append("    <g id='pattern' fill='#000000' stroke='#000000'>" + NewLine);

                for (iH = 0; iH < Height; iH++)
                {
                    for (iW = 0; iW < (BarsSingleLength); iW++)
                    {
                        if ((Code.Substring(iW, 1) != "0") && ((iH >= QuietZone) && (iH < (Height - QuietZone))))
                        {
                            // Each group id joins the row and column, so it is unique per module.
                            Barcode.Append("    <g id='R" + iH.ToString() + "C" + iW.ToString() + "' >" + NewLine);
                            Barcode.Append("      <rect x='" + (iW * ModuleSize).ToString() + "' y='" + (iH * ModuleSize).ToString() + "' width='" + ModuleSize.ToString() + "' height='" + ModuleSize.ToString() + "' />" + NewLine);
                            Barcode.Append("    </g>" + NewLine);
                        }
                    }
                }
                Barcode.Append("    </g>" + NewLine);

                Barcode.Append("  </g>" + NewLine);
                Barcode.Append("</svg>" + NewLine);
            }
            else if (VectorType == VectorTypes.VecEPS)
            {
                Barcode.Append("%!PS-Adobe-3.0 EPSF-3.0" + NewLine);
                Barcode.Append("%%Creator: MidaDex.com" + NewLine);
                Barcode.Append("%%Title: linear" + NewLine);
                // Uses local time, so two EPS outputs for the same input differ in this line.
                Barcode.Append("%%CreationDate: " + DateTime.Now.ToString("ddd MMM d hh:mm:ss yyyy") + NewLine);
                // The bounding box matches the pixel dimensions, with no scaling.
                Barcode.Append("%%BoundingBox: 0 0 " + Width_t + " " + Height_t + NewLine);
                Barcode.Append("%%DocumentData: Clean7Bit" + NewLine);
                Barcode.Append("%%EndComments" + NewLine);
                Barcode.Append("%%BeginProlog" + NewLine);
                // The prolog defines the short operators used below. f closes and fills the path,
                // and *U ends a compound path and fills it.
                Barcode.Append("/bd { bind def } bind def" + NewLine);
                Barcode.Append("/incompound false def" + NewLine);
                Barcode.Append("/m { moveto } bd" + NewLine);
                Barcode.Append("/l { lineto } bd" + NewLine);
                Barcode.Append("/*U { /incompound false def f} bd" + NewLine);
                Barcode.Append("/k { setcmykcolor } bd" + NewLine);
                Barcode.Append("/c { curveto } bd" + NewLine);
                Barcode.Append("/F { incompound not {fill} if } bd" + NewLine);
                Barcode.Append("/f { closepath F } bd" + NewLine);
                Barcode.Append("/S { stroke } bd" + NewLine);
                Barcode.Append("/*u { /incompound true def } bd" + NewLine);
                Barcode.Append("/K { k } bd" + NewLine);
                Barcode.Append("%%EndProlog" + NewLine);
                Barcode.Append("%%BeginSetup" + NewLine);
                Barcode.Append("%%EndSetup" + NewLine);

                //Barcode background
                Barcode.Append("0.000 0.000 0.000 0.000 k" + NewLine);
                Barcode.Append("0 0 m" + NewLine);
                Barcode.Append("0 0 l" + NewLine);
                Barcode.Append(Width_t + " 0 l" + NewLine);
                Barcode.Append(Width_t + " " + Height_t + " l" + NewLine);
                Barcode.Append("0 " + Height_t + " l" + NewLine);
                Barcode.Append("f" + NewLine);
                Barcode.Append("*U" + NewLine);

                double TempHeight;
                // PostScript puts the origin at the bottom left. Each y value is subtracted from
                // the total height so that row 0 appears at the top, as it does in SVG and HTML.
                TempHeight = (Height * ModuleSize);

                // Switches the fill colour to pure black (K = 1) for the modules.
                Barcode.Append("0.000 0.000 0.000 1.000 k" + NewLine);
                for (iH = 0; iH < Height; iH++)
                {
                    for (iW = 0; iW < BarsSingleLength; iW++)
                    {
                        if ((Code.Substring(iW, 1) != "0") && ((iH >= QuietZone) && (iH < (Height - QuietZone))))
                        {
                            // Traces one module square clockwise from its top left corner and
                            // fills it. The repeated starting point as a lineto adds no area.
                            Barcode.Append((iW * ModuleSize).ToString() + " " + (TempHeight - iH * ModuleSize).ToString() + " m" + NewLine);
                            Barcode.Append((iW * ModuleSize).ToString() + " " + (TempHeight - iH * ModuleSize).ToString() + " l" + NewLine);
                            Barcode.Append(((iW + 1) * ModuleSize).ToString() + " " + (TempHeight - iH * ModuleSize).ToString() + " l" + NewLine);
                            Barcode.Append(((iW + 1) * ModuleSize).ToString() + " " + (TempHeight - (iH + 1) * ModuleSize).ToString() + " l" + NewLine);
                            Barcode.Append((iW * ModuleSize).ToString() + " " + (TempHeight - (iH + 1) * ModuleSize).ToString() + " l" + NewLine);
                            Barcode.Append("f" + NewLine);
                        }
                    }
                }

                Barcode.Append("*U" + NewLine);
                Barcode.Append("%%Trailer" + NewLine);
                Barcode.Append("%%EOF" + NewLine);
            }
            else if (VectorType == VectorTypes.VecHTML)
            {
                // font-size 0 stops text metrics from adding height. position:relative anchors the
                // absolutely placed module divs to this box.
                Barcode.Append("<div style='font-size:0;background-color:#ffffff;position:relative;width:" + Width_t + "px;height:" + Height_t + "px;'>" + NewLine);
                for (iH = 0; iH < Height; iH++)
                {
                    for (iW = 0; iW < BarsSingleLength; iW++)
                    {
                        if ((Code.Substring(iW, 1) != "0") && ((iH >= QuietZone) && (iH < (Height - QuietZone))))
                        {
                            // The non-breaking space keeps each div from being an empty element.
                            // The zero font size keeps it from widening the square.
                            Barcode.Append("<div style='background-color:#000000;width:" + ModuleSize.ToString() + "px;height:" + ModuleSize.ToString() + "px;position:absolute;left:" + (iW * ModuleSize).ToString() + "px;top:" + (iH * ModuleSize).ToString() + "px;'>&nbsp;</div>" + NewLine);
                        }
                    }
                }
                Barcode.Append("</div>" + NewLine);
            }
            return Barcode.ToString();
        }
    }
}

/// <summary>
/// Sets the type of output of the barcode regarding the method used
/// </summary>
public enum OutputTypes
{
    /// <summary>
    /// To create a string representation of the barcode, where a U means fill and an S means space
    /// </summary>
    IDAUniXSFont = 0,
    /// <summary>
    /// To create a string representation of the barcode, where a block (█) means fill and a space means empty space
    /// </summary>
    IDAMonospaceFont = 1
}
/// <summary>
/// Sets the type of vector image to be returned
/// </summary>
public enum VectorTypes
{
    /// <summary>
    /// SVG
    /// </summary>
    VecSVG = 0,
    /// <summary>
    /// EPS
    /// </summary>
    VecEPS = 1,
    /// <summary>
    /// HTML
    /// </summary>
    VecHTML = 2
}
