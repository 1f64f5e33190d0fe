/*
 * Lists wall positions; Invalid is -1, so Start is zero and the default value.
 */
namespace DraneNex.ElementUtils.WallUtils
{
    public enum WallEndType
    {
        Invalid = -1,
        Start,
        End,
        Midlle
    }
}
