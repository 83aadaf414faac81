/*
 * Declares three enumerations of option values, each member pinned to an explicit integer starting
 * at zero.
 */
namespace MidaDex.NetStandard.PDF417.FontEncoder
{
    public enum EncodingModes
    {
        Binary = 0,
        Text = 1
    }

    public enum OutputTypes
    {
        IDA2DFont = 0,
        IDAMonospaceFont = 1
    }

    public enum VectorTypes
    {
        VecSVG = 0,
        VecEPS = 1,
        VecHTML = 2
    }
}
