/*
 * Two-state int-backed read outcome; Success is 0, so default(ReadResult) reads as Success.
 */
namespace DraneNex.Utilities.XMLUtils
{
    public enum ReadResult : int
    {
        Success,
        Failed
    }
}
