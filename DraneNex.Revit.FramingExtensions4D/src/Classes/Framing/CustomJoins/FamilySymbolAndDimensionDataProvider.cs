using Autodesk.Revit.DB;
using DraneNex.Revit.FramingExtensions4D.Classes.Framing.Symbols;
using DraneNex.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using DraneNex.Utilities;

namespace DraneNex.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    /// <summary>
    /// Decides which family (type) data and which depth to use when creating an instance of a linear family.
    /// The data include:
    ///         1: Finding or creating the type of the kind that is to be created, be it Brace or LongVerticalMember
    ///         2: Using height = the width of the layer that goes with the pattern (for example Core Layer width), except for an overhanging vertical member and Rotated=90, where the member takes height = wall thickness
    /// </summary>
    public class FamilySymbolAndDimensionDataProvider : IFamilySymbolAndDimensionDataProvider
    {
        /// <summary>
        /// Returns the data of the family that collapses into the BraceGroup.
        ///  The data include:
        ///         1) Finding and creating the type of the kind that is to be created, be it Brace or LongVerticalMember
        ///         2) Using height = the width of the layer that goes with the pattern (for example CoreLayerWidth), except for an overhanging vertical member and Rotated=90, where the member takes height = wall thickness
        /// </summary>
        public FamilySymbolAndDimensionData GetCustomItemSymbol(CustomJoinItemWithType groupItem, Document doc, double coreLayerWidth, double connectingLayerWidth)
        {
            // Only a member turned 90 degrees whose depth comes from the joined element takes the
            // connecting layer width. A zero connecting width, compared with tolerance, falls back
            // to the core layer width so the depth is never zero.
            var isForceRotateBrace =
                groupItem.JoinItemDefinition.Rotate90
                && groupItem.JoinItemDefinition.RotatedPosition == JoinItemRotatedPositionType.AutomaticDepthByJoining
                && !DoubleUtilities.IsDoublesEqual(connectingLayerWidth, 0); //If this member is rotated and its depth is calculated automatically from the joined object

            FamilySymbolAndDimensionData typeResult;

            if (isForceRotateBrace)
                {
                    //Change the depth so that the dimensions come out most correctly
                    var oldFlag = groupItem.TypeDefinition.IsDepthDefinedByExternalSources;
                    // The flag is forced on only for this lookup, so the symbol is picked with the
                    // depth treated as coming from outside.
                    groupItem.TypeDefinition.IsDepthDefinedByExternalSources = true;

                    typeResult = new FamilySymbolAndDimensionData(
                            groupItem.TypeDefinition.GetSymbol(doc, connectingLayerWidth)
                            );

                    // Putting the old value back keeps later uses of this type definition seeing
                    // its own setting.
                    groupItem.TypeDefinition.IsDepthDefinedByExternalSources = oldFlag; //Restore
                }
                else
                {

                    // Every other member gets its depth from the core layer width.
                    typeResult = new FamilySymbolAndDimensionData(
                        groupItem.TypeDefinition.GetSymbol(doc, coreLayerWidth)
                        );
                }
            return typeResult;
        }
    }
}
