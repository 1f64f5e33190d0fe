/*
 * Declares three property-copying modes; values follow declaration order, PropertyName 0 through
 * PropertyNameAndMathAttribute 2.
 */
namespace DraneNex.Utilities
{
    public enum CopyPropertiesMode
    {
        PropertyName,
        PropertyMatchAttribute,
        PropertyNameAndMathAttribute
    }
}
