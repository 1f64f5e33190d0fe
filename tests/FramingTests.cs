/*
 * Tests framing logic: sheathing distance arithmetic, segment counts per side, opening curve
 * validation, type matching, the default batch numbering configuration, and the host selection
 * filter.
 */
using System;
using Autodesk.Revit.DB;
using DraneNex.Revit.FramingExtensions4D.Classes.DataClasses;
using DraneNex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using DraneNex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using DraneNex.Revit.FramingExtensions4D.Classes.Framing.Update;
using DraneNex.Revit.FramingExtensions4D.Forms.SmartDetails.SelectionFilters;
using DraneNex.Revit.FramingExtensions4D.SortMark.BuisnessLogic.BatchNumbering;
using Xunit;

namespace DraneNex.Tests
{
    public class FramingTests
    {
        /// <summary>
        /// The tolerance of 9 decimal places absorbs floating-point error in the sums.
        /// </summary>
        [Theory]
        [InlineData(true, 1.1)]
        [InlineData(false, 0.3)]
        public void GetDistanceFromWallEndToSheetEnd_MeasuresInBothModes(bool fromConnectedCoreOtherSide, double expected)
        {
            // With the flag set, the expected 1.1 is the sum of all four values, 0.3 + 0.5 + 0.1 +
            // 0.2. Without the flag, 0.3 is expected.
            var state = new FrameEndPreviousSheathingState(0.3, 0.5, 0.1, 0.2, fromConnectedCoreOtherSide);

            Assert.Equal(expected, state.GetDistanceFromWallEndToSheetEnd(), 9);
        }

        [Fact]
        public void GetDistanceFromWallEndToSheetEnd_RejectsMissingValues()
        {
            // Missing values throw InvalidOperationException instead of being read as zero. An
            // empty state throws, and so does one that has an offset and a core width but no
            // sheathing value.
            Assert.Throws<InvalidOperationException>(() => new FrameEndPreviousSheathingState().GetDistanceFromWallEndToSheetEnd());
            var noSheathing = new FrameEndPreviousSheathingState { Offset = 0.1, ConnectedCoreWidth = 0.5 };
            Assert.Throws<InvalidOperationException>(() => noSheathing.GetDistanceFromWallEndToSheetEnd());
        }

        /// <summary>
        /// The result is true only when one side has exactly one segment and the other side has
        /// none. Two segments on one side, one on each side, or none at all all give false.
        /// </summary>
        [Theory]
        [InlineData(1, 0, true)]
        [InlineData(0, 1, true)]
        [InlineData(1, 1, false)]
        [InlineData(0, 0, false)]
        [InlineData(2, 0, false)]
        public void IsTopOrBottomSegmentSingleOne_OnlyForOneSegmentOnOneSide(int left, int right, bool expected)
        {
            Assert.Equal(expected, new LeftRightManager(left, right).IsTopOrBottomSegmentSingleOne());
        }

        [Fact]
        public void EmptyValidator_AcceptsEveryCurve()
        {
            // EmptyValidator accepts any curve, shown here with a plain unit line.
            IOpeningCurveValidator validator = new EmptyValidator();

            Assert.True(validator.IsCurveValidForFrame(Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 0, 0))));
        }

        [Fact]
        public void OriginalTypeInfo_MatchesOnNameFamilyAndUniqueIdButNotSize()
        {
            // Width and Depth are left out of the match: 0.15 by 0.05 still equals 1 by 1. Name,
            // family and unique id must all agree. Both the SerializedType and the
            // CommonTypeInfoBase overloads give false for null, so the casts choose which overload
            // is tested.
            var saved = new SerializedType { TypeName = "45x145", TypeFamilyName = "Stud", TypeUID = "u-1", Width = 0.15, Depth = 0.05 };
            var original = new OriginalTypeInfoNotFoundInCurrentProject(saved);

            Assert.True(original.IsEqaulTo(new SerializedType { TypeName = "45x145", TypeFamilyName = "Stud", TypeUID = "u-1", Width = 1, Depth = 1 }));
            Assert.True(original.IsEqaulTo(new CommonTypeInfoBase { TypeName = "45x145", TypeFamilyName = "Stud", TypeUID = "u-1" }));
            Assert.False(original.IsEqaulTo(new SerializedType { TypeName = "45x145", TypeFamilyName = "Plate", TypeUID = "u-1" }));
            Assert.False(original.IsEqaulTo(new CommonTypeInfoBase { TypeName = "45x195", TypeFamilyName = "Stud", TypeUID = "u-1" }));
            Assert.False(original.IsEqaulTo(new SerializedType { TypeName = "45x145", TypeFamilyName = "Stud", TypeUID = "u-2" }));
            Assert.False(original.IsEqaulTo((SerializedType)null));
            Assert.False(original.IsEqaulTo((CommonTypeInfoBase)null));
        }

        [Fact]
        public void DefaultBatchNumberingConfigFactory_GivesTheOnePredefinedConfiguration()
        {
            // Construct returns exactly one configuration, with a fixed name and GUID, marked as
            // predefined.
            var configurations = new DefaultBatchNumberingConfigFactory().Construct();

            var configuration = Assert.Single(configurations);
            Assert.Equal("Default Configuration", configuration.ConfigurationName);
            Assert.Equal("27A687BC-B53A-4C46-90A1-1F8E62C91077", configuration.GUID);
            Assert.True(configuration.IsPedefinedConfig);
        }

        /// <summary>
        /// The filter accepts the same three host categories that the Details configuration lists,
        /// and refuses any other category.
        /// </summary>
        [Theory]
        [InlineData(BuiltInCategory.OST_Walls, true)]
        [InlineData(BuiltInCategory.OST_Floors, true)]
        [InlineData(BuiltInCategory.OST_Roofs, true)]
        [InlineData(BuiltInCategory.OST_GenericModel, false)]
        public void AvailableHostsFilter_AllowsOnlyFramingHosts(BuiltInCategory category, bool allowed)
        {
            var filter = new AvailableHostsFilter();

            Assert.Equal(allowed, filter.AllowElement(new Element(new ElementId(7), new Category(category))));
        }

        [Fact]
        public void AvailableHostsFilter_RefusesAnElementWithoutCategoryAndAnySubElement()
        {
            var filter = new AvailableHostsFilter();

            // An element without a category is refused. AllowReference refuses any reference, so
            // only whole elements can be picked.
            Assert.False(filter.AllowElement(new Element(new ElementId(7), null)));
            Assert.False(filter.AllowReference(new Reference(), new XYZ(0, 0, 0)));
        }
    }
}
