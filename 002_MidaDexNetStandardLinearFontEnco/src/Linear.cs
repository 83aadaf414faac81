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
            string Code = "0011010010000110001000101011000100010100011000100111100101001111010010001111010111101110101001011000010011110100100001101001000111101011000010100111001100101100011101011000000";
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
            string Code = "0011010010000110001000101011000100010100011000100111100101001111010010001111010111101110101001011000010011110100100001101001000111101011000010100111001100101100011101011000000";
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
            string Code = "0011010010000110001000101011000100010100011000100111100101001111010010001111010111101110101001011000010011110100100001101001000111101011000010100111001100101100011101011000000";
            string BarsHeightEncoded = "EBDGCAAGCACGBNABMBCMAMIABAHBMBDEBCMAHABJFAGIAH";
            // A null NewLine means the platform's line ending.
            if ((NewLine == null))
            {
                NewLine = Environment.NewLine;
            }
            // The monospace form repeats the same text row six times, separated by NewLine.
            if (OutputType == OutputTypes.IDAMonospaceFont)
            {
                return "█▐ ▌ ▐▌ ▌ ▌▌█ ▐ ▐▐ ▐▌ ▌▐█▌▐▐ ██▐ ▌ ██▐▐█▌█▌▌▌▐▐▌ ▐ ██▐ ▌ ▐▌▌▐ ▐█▌▌█  ▌▌▐█ █ ▌█ ▐█▐▐▌" + NewLine + "█▐ ▌ ▐▌ ▌ ▌▌█ ▐ ▐▐ ▐▌ ▌▐█▌▐▐ ██▐ ▌ ██▐▐█▌█▌▌▌▐▐▌ ▐ ██▐ ▌ ▐▌▌▐ ▐█▌▌█  ▌▌▐█ █ ▌█ ▐█▐▐▌" + NewLine + "█▐ ▌ ▐▌ ▌ ▌▌█ ▐ ▐▐ ▐▌ ▌▐█▌▐▐ ██▐ ▌ ██▐▐█▌█▌▌▌▐▐▌ ▐ ██▐ ▌ ▐▌▌▐ ▐█▌▌█  ▌▌▐█ █ ▌█ ▐█▐▐▌" + NewLine + "█▐ ▌ ▐▌ ▌ ▌▌█ ▐ ▐▐ ▐▌ ▌▐█▌▐▐ ██▐ ▌ ██▐▐█▌█▌▌▌▐▐▌ ▐ ██▐ ▌ ▐▌▌▐ ▐█▌▌█  ▌▌▐█ █ ▌█ ▐█▐▐▌" + NewLine + "█▐ ▌ ▐▌ ▌ ▌▌█ ▐ ▐▐ ▐▌ ▌▐█▌▐▐ ██▐ ▌ ██▐▐█▌█▌▌▌▐▐▌ ▐ ██▐ ▌ ▐▌▌▐ ▐█▌▌█  ▌▌▐█ █ ▌█ ▐█▐▐▌" + NewLine + "█▐ ▌ ▐▌ ▌ ▌▌█ ▐ ▐▐ ▐▌ ▌▐█▌▐▐ ██▐ ▌ ██▐▐█▌█▌▌▌▐▐▌ ▐ ██▐ ▌ ▐▌▌▐ ▐█▌▌█  ▌▌▐█ █ ▌█ ▐█▐▐▌";
            }

            // The UniXS form is a single line for a barcode font, so NewLine does not affect it.
            return BarsHeightEncoded;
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
            string Code = "0011010010000110001000101011000100010100011000100111100101001111010010001111010111101110101001011000010011110100100001101001000111101011000010100111001100101100011101011000000";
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
            string Code = "0011010010000110001000101011000100010100011000100111100101001111010010001111010111101110101001011000010011110100100001101001000111101011000010100111001100101100011101011000000";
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
            string Code = "0011010010000110001000101011000100010100011000100111100101001111010010001111010111101110101001011000010011110100100001101001000111101011000010100111001100101100011101011000000";
            string BarsHeightEncoded = "EBDGCAAGCACGBNABMBCMAMIABAHBMBDEBCMAHABJFAGIAH";
            // A null NewLine means the platform's line ending.
            if ((NewLine == null))
            {
                NewLine = Environment.NewLine;
            }
            // The monospace form repeats the same text row six times, separated by NewLine.
            if (OutputType == OutputTypes.IDAMonospaceFont)
            {
                return "█▐ ▌ ▐▌ ▌ ▌▌█ ▐ ▐▐ ▐▌ ▌▐█▌▐▐ ██▐ ▌ ██▐▐█▌█▌▌▌▐▐▌ ▐ ██▐ ▌ ▐▌▌▐ ▐█▌▌█  ▌▌▐█ █ ▌█ ▐█▐▐▌" + NewLine + "█▐ ▌ ▐▌ ▌ ▌▌█ ▐ ▐▐ ▐▌ ▌▐█▌▐▐ ██▐ ▌ ██▐▐█▌█▌▌▌▐▐▌ ▐ ██▐ ▌ ▐▌▌▐ ▐█▌▌█  ▌▌▐█ █ ▌█ ▐█▐▐▌" + NewLine + "█▐ ▌ ▐▌ ▌ ▌▌█ ▐ ▐▐ ▐▌ ▌▐█▌▐▐ ██▐ ▌ ██▐▐█▌█▌▌▌▐▐▌ ▐ ██▐ ▌ ▐▌▌▐ ▐█▌▌█  ▌▌▐█ █ ▌█ ▐█▐▐▌" + NewLine + "█▐ ▌ ▐▌ ▌ ▌▌█ ▐ ▐▐ ▐▌ ▌▐█▌▐▐ ██▐ ▌ ██▐▐█▌█▌▌▌▐▐▌ ▐ ██▐ ▌ ▐▌▌▐ ▐█▌▌█  ▌▌▐█ █ ▌█ ▐█▐▐▌" + NewLine + "█▐ ▌ ▐▌ ▌ ▌▌█ ▐ ▐▐ ▐▌ ▌▐█▌▐▐ ██▐ ▌ ██▐▐█▌█▌▌▌▐▐▌ ▐ ██▐ ▌ ▐▌▌▐ ▐█▌▌█  ▌▌▐█ █ ▌█ ▐█▐▐▌" + NewLine + "█▐ ▌ ▐▌ ▌ ▌▌█ ▐ ▐▐ ▐▌ ▌▐█▌▐▐ ██▐ ▌ ██▐▐█▌█▌▌▌▐▐▌ ▐ ██▐ ▌ ▐▌▌▐ ▐█▌▌█  ▌▌▐█ █ ▌█ ▐█▐▐▌";
            }

            // The UniXS form is a single line, so NewLine does not affect it.
            return BarsHeightEncoded;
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
            string Code = "0011010010000110001000101011000100010100011000100111100101001111010010001111010111101110101001011000010011110100100001101001000111101011000010100111001100101100011101011000000";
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
            string Code = "0011010010000110001000101011000100010100011000100111100101001111010010001111010111101110101001011000010011110100100001101001000111101011000010100111001100101100011101011000000";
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
            string Code = "0011010010000110001000101011000100010100011000100111100101001111010010001111010111101110101001011000010011110100100001101001000111101011000010100111001100101100011101011000000";
            string BarsHeightEncoded = "EBDGCAAGCACGBNABMBCMAMIABAHBMBDEBCMAHABJFAGIAH";
            // A null NewLine means the platform's line ending.
            if ((NewLine == null))
            {
                NewLine = Environment.NewLine;
            }
            // The monospace form repeats the same text row six times, separated by NewLine.
            if (OutputType == OutputTypes.IDAMonospaceFont)
            {
                return "█▐ ▌ ▐▌ ▌ ▌▌█ ▐ ▐▐ ▐▌ ▌▐█▌▐▐ ██▐ ▌ ██▐▐█▌█▌▌▌▐▐▌ ▐ ██▐ ▌ ▐▌▌▐ ▐█▌▌█  ▌▌▐█ █ ▌█ ▐█▐▐▌" + NewLine + "█▐ ▌ ▐▌ ▌ ▌▌█ ▐ ▐▐ ▐▌ ▌▐█▌▐▐ ██▐ ▌ ██▐▐█▌█▌▌▌▐▐▌ ▐ ██▐ ▌ ▐▌▌▐ ▐█▌▌█  ▌▌▐█ █ ▌█ ▐█▐▐▌" + NewLine + "█▐ ▌ ▐▌ ▌ ▌▌█ ▐ ▐▐ ▐▌ ▌▐█▌▐▐ ██▐ ▌ ██▐▐█▌█▌▌▌▐▐▌ ▐ ██▐ ▌ ▐▌▌▐ ▐█▌▌█  ▌▌▐█ █ ▌█ ▐█▐▐▌" + NewLine + "█▐ ▌ ▐▌ ▌ ▌▌█ ▐ ▐▐ ▐▌ ▌▐█▌▐▐ ██▐ ▌ ██▐▐█▌█▌▌▌▐▐▌ ▐ ██▐ ▌ ▐▌▌▐ ▐█▌▌█  ▌▌▐█ █ ▌█ ▐█▐▐▌" + NewLine + "█▐ ▌ ▐▌ ▌ ▌▌█ ▐ ▐▐ ▐▌ ▌▐█▌▐▐ ██▐ ▌ ██▐▐█▌█▌▌▌▐▐▌ ▐ ██▐ ▌ ▐▌▌▐ ▐█▌▌█  ▌▌▐█ █ ▌█ ▐█▐▐▌" + NewLine + "█▐ ▌ ▐▌ ▌ ▌▌█ ▐ ▐▐ ▐▌ ▌▐█▌▐▐ ██▐ ▌ ██▐▐█▌█▌▌▌▐▐▌ ▐ ██▐ ▌ ▐▌▌▐ ▐█▌▌█  ▌▌▐█ █ ▌█ ▐█▐▐▌";
            }

            // The UniXS form is a single line, so NewLine does not affect it.
            return BarsHeightEncoded;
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
            string Code = "0011010010000110001000101011000100010100011000100111100101001111010010001111010111101110101001011000010011110100100001101001000111101011000010100111001100101100011101011000000";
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
            string Code = "0011010010000110001000101011000100010100011000100111100101001111010010001111010111101110101001011000010011110100100001101001000111101011000010100111001100101100011101011000000";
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
            string Code = "0011010010000110001000101011000100010100011000100111100101001111010010001111010111101110101001011000010011110100100001101001000111101011000010100111001100101100011101011000000";
            string BarsHeightEncoded = "EBDGCAAGCACGBNABMBCMAMIABAHBMBDEBCMAHABJFAGIAH";
            // A null NewLine means the platform's line ending.
            if ((NewLine == null))
            {
                NewLine = Environment.NewLine;
            }
            // The monospace form repeats the same text row six times, separated by NewLine.
            if (OutputType == OutputTypes.IDAMonospaceFont)
            {
                return "█▐ ▌ ▐▌ ▌ ▌▌█ ▐ ▐▐ ▐▌ ▌▐█▌▐▐ ██▐ ▌ ██▐▐█▌█▌▌▌▐▐▌ ▐ ██▐ ▌ ▐▌▌▐ ▐█▌▌█  ▌▌▐█ █ ▌█ ▐█▐▐▌" + NewLine + "█▐ ▌ ▐▌ ▌ ▌▌█ ▐ ▐▐ ▐▌ ▌▐█▌▐▐ ██▐ ▌ ██▐▐█▌█▌▌▌▐▐▌ ▐ ██▐ ▌ ▐▌▌▐ ▐█▌▌█  ▌▌▐█ █ ▌█ ▐█▐▐▌" + NewLine + "█▐ ▌ ▐▌ ▌ ▌▌█ ▐ ▐▐ ▐▌ ▌▐█▌▐▐ ██▐ ▌ ██▐▐█▌█▌▌▌▐▐▌ ▐ ██▐ ▌ ▐▌▌▐ ▐█▌▌█  ▌▌▐█ █ ▌█ ▐█▐▐▌" + NewLine + "█▐ ▌ ▐▌ ▌ ▌▌█ ▐ ▐▐ ▐▌ ▌▐█▌▐▐ ██▐ ▌ ██▐▐█▌█▌▌▌▐▐▌ ▐ ██▐ ▌ ▐▌▌▐ ▐█▌▌█  ▌▌▐█ █ ▌█ ▐█▐▐▌" + NewLine + "█▐ ▌ ▐▌ ▌ ▌▌█ ▐ ▐▐ ▐▌ ▌▐█▌▐▐ ██▐ ▌ ██▐▐█▌█▌▌▌▐▐▌ ▐ ██▐ ▌ ▐▌▌▐ ▐█▌▌█  ▌▌▐█ █ ▌█ ▐█▐▐▌" + NewLine + "█▐ ▌ ▐▌ ▌ ▌▌█ ▐ ▐▐ ▐▌ ▌▐█▌▐▐ ██▐ ▌ ██▐▐█▌█▌▌▌▐▐▌ ▐ ██▐ ▌ ▐▌▌▐ ▐█▌▌█  ▌▌▐█ █ ▌█ ▐█▐▐▌";
            }

            // The UniXS form is a single line, so NewLine does not affect it.
            return BarsHeightEncoded;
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
            string Code = "0011010010000110001000101011000100010100011000100111100101001111010010001111010111101110101001011000010011110100100001101001000111101011000010100111001100101100011101011000000";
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
            string Code = "0011010010000110001000101011000100010100011000100111100101001111010010001111010111101110101001011000010011110100100001101001000111101011000010100111001100101100011101011000000";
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
            string Code = "0011010010000110001000101011000100010100011000100111100101001111010010001111010111101110101001011000010011110100100001101001000111101011000010100111001100101100011101011000000";
            string BarsHeightEncoded = "EBDGCAAGCACGBNABMBCMAMIABAHBMBDEBCMAHABJFAGIAH";
            // A null NewLine means the platform's line ending.
            if ((NewLine == null))
            {
                NewLine = Environment.NewLine;
            }
            // The monospace form repeats the same text row six times, separated by NewLine.
            if (OutputType == OutputTypes.IDAMonospaceFont)
            {
                return "█▐ ▌ ▐▌ ▌ ▌▌█ ▐ ▐▐ ▐▌ ▌▐█▌▐▐ ██▐ ▌ ██▐▐█▌█▌▌▌▐▐▌ ▐ ██▐ ▌ ▐▌▌▐ ▐█▌▌█  ▌▌▐█ █ ▌█ ▐█▐▐▌" + NewLine + "█▐ ▌ ▐▌ ▌ ▌▌█ ▐ ▐▐ ▐▌ ▌▐█▌▐▐ ██▐ ▌ ██▐▐█▌█▌▌▌▐▐▌ ▐ ██▐ ▌ ▐▌▌▐ ▐█▌▌█  ▌▌▐█ █ ▌█ ▐█▐▐▌" + NewLine + "█▐ ▌ ▐▌ ▌ ▌▌█ ▐ ▐▐ ▐▌ ▌▐█▌▐▐ ██▐ ▌ ██▐▐█▌█▌▌▌▐▐▌ ▐ ██▐ ▌ ▐▌▌▐ ▐█▌▌█  ▌▌▐█ █ ▌█ ▐█▐▐▌" + NewLine + "█▐ ▌ ▐▌ ▌ ▌▌█ ▐ ▐▐ ▐▌ ▌▐█▌▐▐ ██▐ ▌ ██▐▐█▌█▌▌▌▐▐▌ ▐ ██▐ ▌ ▐▌▌▐ ▐█▌▌█  ▌▌▐█ █ ▌█ ▐█▐▐▌" + NewLine + "█▐ ▌ ▐▌ ▌ ▌▌█ ▐ ▐▐ ▐▌ ▌▐█▌▐▐ ██▐ ▌ ██▐▐█▌█▌▌▌▐▐▌ ▐ ██▐ ▌ ▐▌▌▐ ▐█▌▌█  ▌▌▐█ █ ▌█ ▐█▐▐▌" + NewLine + "█▐ ▌ ▐▌ ▌ ▌▌█ ▐ ▐▐ ▐▌ ▌▐█▌▐▐ ██▐ ▌ ██▐▐█▌█▌▌▌▐▐▌ ▐ ██▐ ▌ ▐▌▌▐ ▐█▌▌█  ▌▌▐█ █ ▌█ ▐█▐▐▌";
            }

            // The UniXS form is a single line, so NewLine does not affect it.
            return BarsHeightEncoded;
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
            string Code = "0011010010000110001000101011000100010100011000100111100101001111010010001111010111101110101001011000010011110100100001101001000111101011000010100111001100101100011101011000000";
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
            string Code = "0011010010000110001000101011000100010100011000100111100101001111010010001111010111101110101001011000010011110100100001101001000111101011000010100111001100101100011101011000000";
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
            string Code = "0011010010000110001000101011000100010100011000100111100101001111010010001111010111101110101001011000010011110100100001101001000111101011000010100111001100101100011101011000000";
            string BarsHeightEncoded = "EBDGCAAGCACGBNABMBCMAMIABAHBMBDEBCMAHABJFAGIAH";
            // A null NewLine means the platform's line ending.
            if ((NewLine == null))
            {
                NewLine = Environment.NewLine;
            }
            // The monospace form repeats the same text row six times, separated by NewLine.
            if (OutputType == OutputTypes.IDAMonospaceFont)
            {
                return "█▐ ▌ ▐▌ ▌ ▌▌█ ▐ ▐▐ ▐▌ ▌▐█▌▐▐ ██▐ ▌ ██▐▐█▌█▌▌▌▐▐▌ ▐ ██▐ ▌ ▐▌▌▐ ▐█▌▌█  ▌▌▐█ █ ▌█ ▐█▐▐▌" + NewLine + "█▐ ▌ ▐▌ ▌ ▌▌█ ▐ ▐▐ ▐▌ ▌▐█▌▐▐ ██▐ ▌ ██▐▐█▌█▌▌▌▐▐▌ ▐ ██▐ ▌ ▐▌▌▐ ▐█▌▌█  ▌▌▐█ █ ▌█ ▐█▐▐▌" + NewLine + "█▐ ▌ ▐▌ ▌ ▌▌█ ▐ ▐▐ ▐▌ ▌▐█▌▐▐ ██▐ ▌ ██▐▐█▌█▌▌▌▐▐▌ ▐ ██▐ ▌ ▐▌▌▐ ▐█▌▌█  ▌▌▐█ █ ▌█ ▐█▐▐▌" + NewLine + "█▐ ▌ ▐▌ ▌ ▌▌█ ▐ ▐▐ ▐▌ ▌▐█▌▐▐ ██▐ ▌ ██▐▐█▌█▌▌▌▐▐▌ ▐ ██▐ ▌ ▐▌▌▐ ▐█▌▌█  ▌▌▐█ █ ▌█ ▐█▐▐▌" + NewLine + "█▐ ▌ ▐▌ ▌ ▌▌█ ▐ ▐▐ ▐▌ ▌▐█▌▐▐ ██▐ ▌ ██▐▐█▌█▌▌▌▐▐▌ ▐ ██▐ ▌ ▐▌▌▐ ▐█▌▌█  ▌▌▐█ █ ▌█ ▐█▐▐▌" + NewLine + "█▐ ▌ ▐▌ ▌ ▌▌█ ▐ ▐▐ ▐▌ ▌▐█▌▐▐ ██▐ ▌ ██▐▐█▌█▌▌▌▐▐▌ ▐ ██▐ ▌ ▐▌▌▐ ▐█▌▌█  ▌▌▐█ █ ▌█ ▐█▐▐▌";
            }

            // The UniXS form is a single line, so NewLine does not affect it.
            return BarsHeightEncoded;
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
            BarsSingleLength = Code.Length;
            // The quiet zone is added only above and below. Left and right white space comes
            // solely from the zeros at the ends of Code. For example, BarsHeight 20 with QuietZone
            // 2 gives 24 module rows.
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


            // 2. Create BitmapHeader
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
            TempBarcode[19] = (Byte)Math.Floor((double)(BarsSingleLength * ModuleSize) / (double)256);
            TempBarcode[20] = 0;
            TempBarcode[21] = 0;

            // Height in pixels, including the vertical repetition by ModuleSize. A positive height
            // means rows are stored from the bottom up, which the row loop relies on. It also has
            // only two bytes, so it is expected below 65536.
            TempBarcode[22] = (Byte)((Height * ModuleSize) % 256); //bitmap height
            TempBarcode[23] = (Byte)Math.Floor((double)(Height * ModuleSize) / (double)256);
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
                TempBarcode[54 + i] = (Byte)0xFF;
            }

            for (i = 0; i <= 4; i++)
            {
                // Palette entry 1, at bytes 58 to 60, is black, so a 1 bit is a dark module. Byte
                // 61 is its reserved byte.
                TempBarcode[57 + i] = (Byte)0x00;
            }

            //End Header
            //***************************************
            BarcodeByteIndex = 64 - 2;
            // BMP stores the bottom row first, so module rows are walked from the last one up to
            // the first.
            for (int iH = (Height - 1); iH >= 0; iH += -1)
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
                                BitIndex += -1;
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
                                BitIndex += -1;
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
            BarsSingleLength = Code.Length;
            Height = (BarsHeight + (2 * QuietZone));
            if ((NewLine == null))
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
