using System;
using System.IO;
using MidaDex.NetStandard.Linear.FontEncoder;

// Encodes the command line as Code 128: writes barcode.bmp and barcode.svg, then prints the
// IDAUniXSFont and IDAMonospaceFont strings. A quiet zone of 10 modules suits most readers.
string Data = string.Join(" ", args);
Linear Encoder = new Linear();
File.WriteAllBytes("barcode.bmp", Encoder.Code128(Data, true, 10));
File.WriteAllText("barcode.svg", Encoder.Code128(Data, true, VectorTypes.VecSVG, null, 10));
Console.WriteLine(Encoder.Code128(Data, true, OutputTypes.IDAUniXSFont));
Console.WriteLine(Encoder.Code128(Data, true, OutputTypes.IDAMonospaceFont));
