/*
 * Lists layer positions, with Undifiend as the zero default value.
 */
namespace DraneNex.ElementUtils
{
   public enum LayerType
    {
        Undifiend,
        Top,
        Bottom,
        Interior,
        Exterior,
        Side
    }
}
