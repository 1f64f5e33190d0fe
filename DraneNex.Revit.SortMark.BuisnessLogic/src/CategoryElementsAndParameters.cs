/*
 * Holds, for one Revit category, a set of settable auto-properties: the category and its built-in
 * enum, its elements, parameter descriptions, type filters, and the mark parameter with a list
 * selection provider. No logic ties them together, so callers must keep them consistent.
 */
using System.Collections.Generic;

using Autodesk.Revit.DB;

using DraneNex.Revit.SortMark.BuisnessLogic.Services;

using DraneNex.BimCore.Models;
using DraneNex.BimCore.Models.Parameters;
using Autodesk.Revit.DB.Lighting;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.DB.Analysis;
using static Autodesk.Revit.DB.SpecTypeId;
using DraneNex.CommonControls.UI.GetValueViews;
using System.Runtime.Remoting.Contexts;
using DraneNex.Revit.SortMark.Appl;
using DraneNex.BimCore.Models.BimElement;
using DraneNex.Revit.SortMark.BuisnessLogic.Filtering;
using DraneNex.Common.Filtering.Interfaces;
using DraneNex.Revit.SortMark.View.ViewModels;
using Autodesk.Revit.DB.Architecture;

namespace DraneNex.Revit.SortMark.BuisnessLogic
{
    public class CategoryElementsAndParameters
    {
        #region Properties
        public IParamInfo MarkParameter { get; set; }
        public Category Cat { get; set; }
        /// <summary>
        /// Starts as BuiltInCategory.INVALID, so any other value shows that Bic has been assigned.
        /// It is not derived from Cat.
        /// </summary>
        public BuiltInCategory Bic { get; set; } = BuiltInCategory.INVALID;
        public IEnumerable<IBimElement> Elements { get; set; }
        public List<IParamInfo> Parameters { get; set; }
        public List<IFilterBy<Element, Parameter, dynamic>> AvailableTypeFilters { get; set; }
        public bool OnlySelection { get; set; }
        /// <summary>
        /// Kept as a list separate from Elements. Nothing here fills either one.
        /// </summary>
        public List<IBimElement> DistinctElements { get; set; }

        public ISimpleListSelectionProvider<IParamInfo> MarkParameterProvider { get; set; }
        #endregion

    }
}
