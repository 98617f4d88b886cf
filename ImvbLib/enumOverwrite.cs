/*
 * Three-way overwrite setting; a zero or default value means No.
 */
namespace ImvbLib
{
    public enum enumOverwrite
    {
        No = 0,
        Yes = 1,
        Prompt = 2,
    }
}
