/*
 * Fetches the vertical lines and beams that free noggings are built against, taken either from the
 * frame itself or from a main frame resolved for alignment. Settings always come from the frame's
 * own nogging manager, and an opening flag in them is overridden only for the duration of the
 * fetch. Any failure, a missing main frame or settings of another type all yield an empty list.
 */
using System.Collections.Generic;
using DraneNex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using DraneNex.Revit.FramingExtensions4D.Classes.Framing.FramingServices;
using DraneNex.Revit.FramingExtensions4D.Classes.Framing.Nogging.NoggingAngles;
using DraneNex.Revit.FramingExtensions4D.Classes.Geometry;
using DraneNex.Revit.FramingExtensions4D.Classes.Services.GetFrameElement;
using Autodesk.Revit.DB;
using DraneNex.CollectionExtensions;
using DraneNex.Geometry.XYZ;
using DraneNex.Revit.ElementUtils;
using DraneNex.Revit.Geometry.Divide;
using DraneNex.Revit.FramingExtensions4D.Classes.DataClasses;
using DraneNex.Revit.FramingExtensions4D.Classes.Framing.Nogging.MaterialForNoggings;

namespace DraneNex.Revit.FramingExtensions4D.Classes.Framing.Nogging
{
    /// <summary>
    ///     Calculator that creates load-bearing noggings (the new way)
    /// </summary>
    public class VerticalFreeNoggingCalculator
    {
        /// <summary>
        /// Supplies the document for the fetch and is used to resolve the main frame.
        /// </summary>
        private readonly FramingHost _frameHost;
        /// <summary>
        /// Its nogging settings are used even when lines come from a different main frame.
        /// </summary>
        private readonly TotalFrame _frame;
        private TwoArrayNoggingsManager _twoArrayManager;


        /// <summary>
        ///     Constructor for calculating free noggings
        /// </summary>
        public VerticalFreeNoggingCalculator(FramingHost frameHost, TotalFrame frame)
        {
            _frameHost = frameHost;
            _frame = frame;
        }

        /// <summary>
        /// True uses the held frame directly; false asks TotalFrameUtils for the main frame to
        /// align with.
        /// </summary>
        public List<LineBeamAndSegmentUID> GetMainFrameLines(bool isByCurrentFrame)
        {
            var res = new List<LineBeamAndSegmentUID>();

            try
            {
                TotalFrame mainFrame;
                if (isByCurrentFrame)
                {
                    mainFrame = _frame;
                }
                else
                {
                    mainFrame = TotalFrameUtils.GetMainFrameForAlignWithMainFrame(_frameHost, _frame);
                }

                if (mainFrame != null)
                {
                    // The `as` cast gives null for any other settings type, which skips the fetch
                    // and leaves the list empty.
                    var config = _frame.VerticalFreeNoggingManager.Settings.Settings as VerticalFreeNogingInfo;
                    if (config != null)
                    {
                        var fetchSettings = config.Settings;
                        // Forces built-in-place openings to be taken into account when fetching
                        // lines. This writes to the frame's stored settings object, not a copy, so
                        // the user's value is put back after the call.
                        var dontTakeBuildInPlace = fetchSettings.OpeningSettings.DontTakeBuildInPlace;
                        fetchSettings.OpeningSettings.DontTakeBuildInPlace = false;
                        try
                        {
                            res = TotalFrameUtils.GetVerticalLinesAndBeams(mainFrame, _frameHost.Document,
                                null, fetchSettings, true);
                        }
                        finally
                        {
                            // Runs even when the fetch throws, so the user's flag survives before
                            // the outer catch discards the error.
                            fetchSettings.OpeningSettings.DontTakeBuildInPlace = dontTakeBuildInPlace;
                        }
                    }
                }
            }
            catch
            {
            }

            // Returns the new empty list unless the fetch completed.
            return res;
        }
    }
}
