/*
 * Finds which compound-structure layer of a framing host's parent element a Revit Part belongs to,
 * by pairing the parent's layers with that one part and taking the layer it matched.
 */
using Autodesk.Revit.DB;

using DraneNex.CompoundStructureExtensions.Classes;
using DraneNex.CompoundStructureExtensions.Utilities;
using DraneNex.Revit.FramingExtensions4D.Classes.Framing.FramingServices;

using System.Collections.Generic;
using System.Linq;

namespace DraneNex.Revit.FramingExtensions4D.Classes.Framing.Host
{
    public static class FramingPartUtils
    {
        #region Methods

        public static CompoundStructureLayerInfo GetPartLayer(FramingHost frameHost)
        {
            // The cast happens outside the try below, so a host whose DirectFrameHost is not a
            // Part throws here.
            return GetPartLayer(frameHost, (Part)frameHost.DirectFrameHost);
        }

        public static CompoundStructureLayerInfo GetPartLayer(FramingHost frameHost, Part part)
        {
            try
            {
                var partByLayersCouples = HostObjectProfileUtilities.BindLayersWithParts(
                    HostObjectProfileUtilities.GetAllLayers(frameHost.ParentHost),
                    new List<Part> { part },
                    frameHost.Fv.BottomToTop);

                if (partByLayersCouples != null && partByLayersCouples.Any())
                {
                    // Takes the layer of the first couple whose part collection is non-empty.
                    return partByLayersCouples.Find(x => x.Item2.Any()).Item1;
                }
            }
            catch
            {
            }

            // Reached on a null or empty pairing result or on any exception, so callers must
            // handle null.
            return null;
        }

        #endregion Methods
    }
}
