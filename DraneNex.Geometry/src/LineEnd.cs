namespace DraneNex.Geometry
{
    /// <summary>
    /// Values are the end point indexes of a Revit curve.
    /// </summary>
    public enum LineEnd
    {
        Start = 0,
        End = 1
    }
}
