namespace DraneNex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes
{
    /// <summary>
    /// A type's identity and size as stored in a saved configuration.
    /// </summary>
    public class SerializedType : CommonTypeInfoBase
    {
    }
}
