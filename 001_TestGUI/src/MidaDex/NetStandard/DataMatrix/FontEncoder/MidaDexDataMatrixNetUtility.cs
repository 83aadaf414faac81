/*
 * Enums that choose the encodation, font-string layout and vector text format for
 * DataMatrix.EncodeDM.
 */
namespace MidaDex.NetStandard.DataMatrix.FontEncoder
{
    /// <summary>
    /// Any value other than C40, TEXT or Base256 is encoded as ASCII.
    /// </summary>
    public enum EncodingModes
    {
        ASCII = 0,
        C40 = 1,
        TEXT = 2,
        Base256 = 3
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
