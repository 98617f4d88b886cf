/*
 * Names filter choices; no member has value 7, so LaPlaceSharpen is 8.
 */
namespace ImvbLib
{
    public enum enumFilter
    {
        Sharpen = 0,
        Blur = 1,
        Emboss = 2,
        EdgeDetect1 = 3,
        EdgeDetect2 = 4,
        VerticalEdge = 5,
        HorizontalEdge = 6,
        LaPlaceSharpen = 8,
    }
}
