/*
 * Two-state int-backed validation outcome; Success is 0, so an unset value means Success.
 */
namespace DraneNex.Utilities.XMLUtils
{
    public enum ValidationResult : int
    {
        Success,
        Failed
    }
}
