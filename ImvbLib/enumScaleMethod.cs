/*
 * Four scaling choices numbered 0 to 3; DeleteBits is the default.
 */
namespace ImvbLib
{
    public enum enumScaleMethod
    {
        DeleteBits = 0,
        AndBits = 1,
        OrBits = 2,
        AntiAlias = 3,
    }
}
