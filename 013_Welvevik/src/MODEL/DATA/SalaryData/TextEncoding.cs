/*
 * Selects a text code page; each value equals its Windows code page number.
 */
namespace Welvevik.MODEL.DATA.SalaryData
{
    public enum TextEncoding
    {
        Arabic1256 = 1256,
        CP1252 = 1252
    }


}
