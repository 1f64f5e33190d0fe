/*
 * Kinds of smart detail configuration; Details, the one member, keys the supported category table.
 */
namespace DraneNex.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations
{
    public enum SmartDetailsConfigurationType
    {
        Details
    }
}
