/*
 * Lists dithering choices; an uninitialised value defaults to NoDither, which is zero.
 */
namespace ImvbLib
{
    public enum enumDitherMethod
    {
        NoDither = 0,
        Bayer = 1,
        Burkes = 2,
        Floyd = 3,
    }
}
