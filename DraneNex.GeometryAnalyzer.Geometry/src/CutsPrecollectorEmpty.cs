/*
 * Supplies cuts without inspecting geometry: CollectPossibleCuts ignores its element and faces and
 * returns the Cuts list, which is empty unless assigned.
 */
using DraneNex.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using DraneNex.GeometryAnalyzer.Models;
using System.Collections.Generic;

namespace DraneNex.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    public class CutsPrecollectorEmpty : ICutsPrecollector
    {
        public List<CutInfo> Cuts { get; set; } = new List<CutInfo>();
        public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
        {
            // The stored list itself is returned, so caller edits alter Cuts.
            return Cuts;
        }
    }
}
