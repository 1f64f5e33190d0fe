/*
 * Tests geometry helpers and Revit-side utilities: line equality, picking the maximum item, the
 * failure preprocessor, radiator symbol text, and the WPF preloader.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using DraneNex.Geometry;
using DraneNex.Revit.Extentions.Calculate.Heating;
using DraneNex.Revit.Extentions.Forms;
using DraneNex.Revit.SmartDetails.Extensions;
using DraneNex.Wpf.Preload;
using Xunit;

namespace DraneNex.Tests
{
    public class GeometryAndRevitTests
    {
        /// <summary>
        /// Builds a bound line in the XY plane at z = 0.
        /// </summary>
        private static Line Line(double x1, double y1, double x2, double y2)
            => Autodesk.Revit.DB.Line.CreateBound(new XYZ(x1, y1, 0), new XYZ(x2, y2, 0));

        [Fact]
        public void LineComparer_TakesAReversedLineForItsTwin()
        {
            // The second line reverses the first. The fourth differs from the first by 1e-12 in y,
            // which is within Revit's tolerance. Only the first and third lines stay distinct. The
            // HashSet also reaching 2 means reversed and near-equal lines must share a hash code.
            var lines = new[] { Line(0, 0, 1, 0), Line(1, 0, 0, 0), Line(0, 0, 0, 1), Line(0, 0, 1, 1e-12) };

            Assert.Equal(2, lines.Distinct(new LineComparer()).Count());
            Assert.Equal(2, new HashSet<Line>(lines, new LineComparer()).Count);
            // Sharing a start point is not enough when the end points differ.
            Assert.False(new LineComparer().Equals(Line(0, 0, 1, 0), Line(0, 0, 2, 0)));
        }

        [Fact]
        public void GetMax_GivesTheFirstItemWithTheLargestKey()
        {
            // "ccc" and "bbb" are tied at length 3, and the first of them wins. An empty sequence
            // throws InvalidOperationException rather than returning a default.
            var items = new[] { "a", "ccc", "bbb", "dd" };

            Assert.Equal("ccc", items.GetMax(s => s.Length));
            Assert.Throws<InvalidOperationException>(() => new string[0].GetMax(s => s.Length));
        }

        /// <summary>
        /// Wraps one failure and the resolution types already tried on it in an accessor, then runs
        /// the swallower on it.
        /// </summary>
        private static FailureProcessingResult Preprocess(FailureDefinitionId failure, params FailureResolutionType[] attempted)
        {
            var message = new FailureMessageAccessor(failure);
            var accessor = new FailuresAccessor(new List<FailureMessageAccessor> { message },
                new Dictionary<FailureMessageAccessor, IList<FailureResolutionType>> { [message] = attempted });
            return new CantReplaceWarningSwallower().PreprocessFailures(accessor);
        }

        [Fact]
        public void CantReplaceWarningSwallower_RollsBackWhenTheTypeCannotBeMadeOrResolutionsKeepFailing()
        {
            var other = new FailureDefinitionId(Guid.NewGuid());
            var output = new StringWriter();
            TextWriter console = Console.Out;
            // Console output is captured here to check the rollback message, and the finally block
            // restores the console for other tests.
            Console.SetOut(output);
            try
            {
                // The cannot-make-type failure rolls back at once. Any other failure continues
                // quietly after two attempted resolutions, but rolls back with a console message
                // after three.
                Assert.Equal(FailureProcessingResult.ProceedWithRollBack,
                    Preprocess(BuiltInFailures.FamilyFailures.CannotMakeTypeCB));
                Assert.Equal(FailureProcessingResult.Continue,
                    Preprocess(other, FailureResolutionType.Default, FailureResolutionType.DeleteElements));
                Assert.Equal("", output.ToString());

                Assert.Equal(FailureProcessingResult.ProceedWithRollBack,
                    Preprocess(other, FailureResolutionType.Default, FailureResolutionType.DeleteElements, FailureResolutionType.SetValue));
                Assert.Contains("Cannot resolve failures - transaction will be rolled back.", output.ToString());
            }
            finally
            {
                Console.SetOut(console);
            }
        }

        [Fact]
        public void RadiatorSymbolInfo_ToString_NamesTheSymbolAndItsValues()
        {
            // The symbol has id 12 and no document.
            var symbol = new FamilySymbol(new ElementId(12), null);

            Assert.Equal("symbolId=12;Power=1500;Length=2", new RadiatorSymbolInfo(symbol, 1500, 2).ToString());
        }

        [Fact]
        public void Preloader_ConstructsEachPreloadedType()
        {
            // Record.Exception returns null when Load completes without throwing.
            Assert.Null(Record.Exception(() => Preloader.Load()));
        }
    }
}
