/*
 * Gates features behind per-feature license checks and wraps tool start-up so that a missing
 * license becomes a warning box rather than an error report. Each feature region pairs a public
 * entry method with a NoInlining method whose whole body is one ExecutionServices.ExecuteMethod
 * call carrying that feature's identifier string. Success is a normal return, and failure is
 * whatever that call throws. The launch helpers near the end take a delegate, run VerifyStores
 * first (its failures are swallowed), then invoke the delegate and sort any exception with
 * IsLicensingException. The class has no fields, so checks share no state and this code imposes no
 * order on them.
 */
using DraneNex.LoggingUtility.ExceptionHandlingForms;
using DraneNex.Revit.Extentions.Utilities;
using Sp.Agent;
using Sp.Agent.Execution;
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Forms;
using MessageBox = System.Windows.Forms.MessageBox;

namespace DraneNex.Licensing
{
    /// <summary>
    /// Static holder for the checks and launchers. Because every check method is parameterless and
    /// void, any public one can be passed directly wherever an Action is expected, such as
    /// LaunchProtectedTool or IsSpLicenceValid.
    /// </summary>
    public static class Licenses
    {
        #region CncExporter

        /// <summary>
        /// Entry point for this feature. It only forwards, so it returns normally exactly when the
        /// inner method does and passes any exception on unchanged.
        /// </summary>
        public static void CheckForCncExporterLicense()
        {
            CheckForCncExporterLicenseWithoutProxy();
        }

        /// <summary>
        /// NoInlining stops the JIT from merging this body into the wrapper, so the method keeps
        /// its own frame at run time. Each inner check in the class carries the same attribute.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForCncExporterLicenseWithoutProxy()
        {
            // An empty argument list: the licensing call receives no values from the caller, and a
            // new array is built on each call.
            object[] parameterValues = { };
            // Arguments in order are null, this feature's identifier string, a second string that
            // every check in the class passes unchanged, the empty array, and two nulls. Only the
            // first string tells one feature's check from another's.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "C79809C259E84DDFA5B7D0747600CFFD", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region CncMetalExporter

        public static void CheckForCncMetalExporterLicense()
        {
            // Code outside the class can reach this feature only through this wrapper, because the
            // inner method below is private.
            CheckForCncMetalExporterLicenseWithoutProxy();
        }
        /// <summary>
        /// This is the only private inner check in the class, so it cannot be handed out as an
        /// Action from elsewhere; pass the public wrapper instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void CheckForCncMetalExporterLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            // Differs from the CncExporter call above in the first string alone, and that string
            // is what binds it to this feature.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "DA519582566B47D88A3C7470EFE985E0", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region HundeggerBvxExporter

        /// <summary>
        /// Returns void, so the outcome shows only as a normal return or an exception. That is why
        /// callers run checks inside the launch helpers' try blocks.
        /// </summary>
        public static void CheckForHundeggerBvxExporterLicense()
        {
            CheckForHundeggerBvxExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForHundeggerBvxExporterLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            // A NotLicensedException from this call becomes the no-license message box in any of
            // the three launch helpers. Other exception types are routed differently there.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "DEFCFC06B6DE45F58BCD7824739A9B8E", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region CutOpeningPro

        /// <summary>
        /// The Pro and Free tiers of this feature are separate checks with different identifier
        /// strings. Neither calls the other, so passing one proves nothing about the other.
        /// </summary>
        public static void CheckForCutOpeningProLicense()
        {
            CheckForCutOpeningProLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForCutOpeningProLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "A326D23C96C24703968468F205B5C254", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region Excel2RLisence

        /// <summary>
        /// Calling this twice repeats the whole licensing call, because the class keeps no field in
        /// which an earlier outcome could be stored.
        /// </summary>
        public static void CheckForExcel2RLicense()
        {
            CheckForExcel2RLicenseWithoutProxy();
        }
        /// <summary>
        /// Public, like most inner checks, so it can be called directly. Doing so skips only the
        /// one-line wrapper and otherwise behaves the same.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForExcel2RLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "2B2FBE0971514467BE62B750F469F290", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region FabWindow

        /// <summary>
        /// Takes no arguments: the feature being checked is fixed by which method is chosen, never
        /// by a value passed in.
        /// </summary>
        public static void CheckForFabWindowLicense()
        {
            CheckForFabWindowLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFabWindowLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            // When copying a region for a new feature, this first string is the value that must
            // change. Two regions sharing it would run identical checks.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "5E1764D4094143B69AE73A23E21A92EF", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region SmartWindow

        public static void CheckForSmartWindowLicense()
        {
            // Calling a check directly, outside the launch helpers, skips VerifyStores, since no
            // check method calls it itself.
            CheckForSmartWindowLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartWindowLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            // The null first argument hands over no target object, which matches the static
            // context this method runs in.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "AD6231B12F684749ABDC815437D59D63", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region SmartAssemblies

        public static void CheckForSmartAssembliesLicense()
        {
            // Any exception from the licensing call passes through here uncaught. Only the launch
            // helpers decide how each kind is reported.
            CheckForSmartAssembliesLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartAssembliesLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            // The two trailing nulls sit in the same positions in every check of this class and
            // are passed through as they are.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "4E0B6F4945AD4C92B9E0CC937EEE2B71", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region SmartHelp

        public static void CheckForSmartHelpLicense()
        {
            // Renaming this method or its region does not change which license is checked. That is
            // set only by the first string in the inner call.
            CheckForSmartHelpLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartHelpLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            // Mirrors every other inner check: one call, no return value, and no handling of its
            // own.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "49716CBDC536411996D6BF3F9F0D3A47", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region SmartBrowser

        public static void CheckForSmartBrowserLicense()
        {
            // Plain SmartBrowser is checked apart from the Free, Power, Pro and Simple variants
            // further down, each of which has its own first string.
            CheckForSmartBrowserLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            // No fallback to the variant checks happens here; whatever this call throws reaches
            // the caller as it is.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "6BF6FBA9201B450B9431D7AB12924C0E", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region BimTree

        public static void CheckForBimTreeLicense()
        {
            // Nothing in this class has to run before this wrapper. The checks share no state, so
            // their order does not matter to this code.
            CheckForBimTreeLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForBimTreeLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            // A normal return from this line means the licensing call raised nothing; there is no
            // other success signal.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "D95E076C44404F1EAB8BE3B348D67663", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region FloorPanelLayout

        public static void CheckForFloorPanelLayoutLicense()
        {
            // Wraps the inner check one to one, keeping the same name stem plus the WithoutProxy
            // suffix, which is the pattern each region follows.
            CheckForFloorPanelLayoutLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorPanelLayoutLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            // The first string is what separates this region from RoofPanelLayout further down;
            // the two methods otherwise match line for line.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "2C8B4EB3BDBA4E39A683D626933E59FD", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region PanelPacker

        public static void CheckForPanelPackerLicense()
        {
            // Forwarding wrapper. Being parameterless and void, it has the Action shape that
            // LaunchProtectedTool and IsSpLicenceValid accept.
            CheckForPanelPackerLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForPanelPackerLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            // Exceptions of any type can rise from this call. The launchers treat
            // NotLicensedException or a subclass as a missing license and everything else as an
            // error.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "F0E760FC15514B0588C84BD32B6BD399", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region BeamReinforcement

        public static void CheckForBeamReinforcementLicense()
        {
            // Both this wrapper and its inner method are public, so callers may hold either; the
            // result is the same.
            CheckForBeamReinforcementLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForBeamReinforcementLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            // The Beam, Column and Wall reinforcement regions each pass their own first string, so
            // none of them tests the others' licenses.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "B84DC6B8994D4F8DBBE0501E7EBBC238", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region BuildingEnergy

        public static void CheckForBuildingEnergyLicense()
        {
            // No caching and no field access: each call goes straight to the inner method and from
            // there to the licensing call.
            CheckForBuildingEnergyLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForBuildingEnergyLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            // This call is the whole check. Nothing before or after it inspects a returned value.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "38B6E9D514914A029C725BDB8D3B8C00", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region WoodFramingClt

        public static void CheckForWoodFramingCltLicense()
        {
            // Independent of the Clt exporter check further down despite the shared name part; the
            // two regions pass different first strings.
            CheckForWoodFramingCltLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWoodFramingCltLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            // If this call throws, statements after the check in the caller's code do not run
            // unless the caller catches the exception.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "CCF21196B6134614B07A7482BE6806E0", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region ColumnReinforcement

        public static void CheckForColumnReinforcementLicense()
        {
            // One-line forwarder. This is the only call site of the inner method in the class, so
            // renaming either method means updating this line.
            CheckForColumnReinforcementLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForColumnReinforcementLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            // The argument array is created empty one line above and never filled, so the
            // licensing call always gets zero values here.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "E214D062CD254AFCA2969696B8DB562D", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region SmartDocumentation

        public static void CheckForSmartDocumentationLicense()
        {
            // Like each Smart-prefixed region, this is a standalone check; a shared name prefix
            // does not link any licenses in this code.
            CheckForSmartDocumentationLicenseWithoutProxy();
        }
        /// <summary>
        /// Without this attribute the JIT could fold this short body into the wrapper, leaving no
        /// separate frame for this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartDocumentationLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "E30B183C6396485AB7F88C4722D1E866", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region DynamicLegend

        public static void CheckForDynamicLegendLicense()
        {
            // Each invocation costs exactly one licensing call, so a caller that checks inside a
            // loop repeats that call every time round.
            CheckForDynamicLegendLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForDynamicLegendLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            // The order of the two strings matters: swapping them would hand the licensing call a
            // different pair.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "FF498CCDA76549C9BD7AC9CCDCB582CC", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region Floor

        public static void CheckForFloorLicense()
        {
            // Plain Floor is checked apart from FloorM, FloorC, FloorLt and FloorSip below, each
            // of which passes its own first string.
            CheckForFloorLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "BBE97561B95042AC80815D21F9A0B93D", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region InsertElements

        public static void CheckForInsertElementsLicense()
        {
            // The wrapper has no try/catch. A caller that wants the no-license warning instead of
            // a raw exception must go through a launch helper.
            CheckForInsertElementsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForInsertElementsLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "2D1BE15AE73440FF8544FAA8E77B23E5", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region RasManager

        public static void CheckForRasManagerLicense()
        {
            // Passed to IsSpLicenceValid, a check yields true or false. Called bare, as here, it
            // yields only return or throw.
            CheckForRasManagerLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRasManagerLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "A8B9F8940CF0455EBC472A80984F4234", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region Roof

        public static void CheckForRoofLicense()
        {
            // Plain Roof is separate from RoofM, RoofMSandwichPanels, RoofSip and RoofPanelLayout,
            // each with its own region and string.
            CheckForRoofLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "C38267EA8B3247D088258477039E94BA", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region SmartConnections

        public static void CheckForSmartConnectionsLicense()
        {
            // Does not call VerifyStores. Pass it to LaunchProtectedTool or IsSpLicenceValid if
            // store setup should be attempted first.
            CheckForSmartConnectionsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartConnectionsLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "ED21E29CD4814F6CAA0CFDE10DE5C73F", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region SmartDiffusers

        public static void CheckForSmartDiffusersLicense()
        {
            CheckForSmartDiffusersLicenseWithoutProxy();
        }
        /// <summary>
        /// Inner check for this region; it is public and carries NoInlining, as all but the
        /// CncMetalExporter inner check do in combination.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartDiffusersLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "C3203C4538F34CDDB2673DE5999829BA", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region SmartDimensions

        /// <summary>
        /// Forwards with no argument and no return value, so there is nothing to validate on input:
        /// no null, empty or range cases arise here.
        /// </summary>
        public static void CheckForSmartDimensionsLicense()
        {
            CheckForSmartDimensionsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartDimensionsLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "F1E5A5207382499495AE4F2F03C0C997", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region SmartFloors

        public static void CheckForSmartFloorsLicense()
        {
            CheckForSmartFloorsLicenseWithoutProxy();
        }
        /// <summary>
        /// As elsewhere, the attribute governs only JIT inlining of this method; it does not alter
        /// what the licensing call does.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartFloorsLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "2CDEB329A11C4301BE87AECD8F12E9A6", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region SmartHangers

        /// <summary>
        /// SmartHangers and MepHangersNew further down are distinct checks with distinct first
        /// strings; neither stands in for the other.
        /// </summary>
        public static void CheckForSmartHangersLicense()
        {
            CheckForSmartHangersLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartHangersLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "22BDD895ECC441B084687F952950ED35", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region SmartSelect

        /// <summary>
        /// A caller holding this method group as an Action can invoke it repeatedly, and each
        /// invocation repeats the licensing call.
        /// </summary>
        public static void CheckForSmartSelectLicense()
        {
            CheckForSmartSelectLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartSelectLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "B5C47D3A5BC84295B3077EF7BED6C3E8", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region SmartSheets

        public static void CheckForSmartSheetsLicense()
        {
            CheckForSmartSheetsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartSheetsLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            // Only the first string is specific to this region; the null, the second string, the
            // empty array and the two nulls are common to every check.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "A6B826C9196843E1BE953EBB0FF8E07B", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region SmartSprinklers

        public static void CheckForSmartSprinklersLicense()
        {
            // Entry point; any exception propagates through both methods of this region before a
            // caller can see it.
            CheckForSmartSprinklersLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartSprinklersLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "9EA8BC655FBD45A883116393C0FF33F7", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region SmartViews

        /// <summary>
        /// SmartViews and SmartviewsSip further down are separate regions; their names differ in
        /// more than a suffix, so search for both when changing either.
        /// </summary>
        public static void CheckForSmartViewsLicense()
        {
            CheckForSmartViewsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartViewsLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "2EB584B09383411ABFEC943DD370F382", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region SmartWalls

        public static void CheckForSmartWallsLicense()
        {
            // The wrapper exists so callers need not name the WithoutProxy method; behaviour is
            // identical whichever of the two is called.
            CheckForSmartWallsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartWallsLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "EEF3C3371CBE4406B270A1A28532BCA8", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region SortCope

        /// <summary>
        /// SortCope and SortMark, next, are two independent checks; running one does not run the
        /// other.
        /// </summary>
        public static void CheckForSortCopeLicense()
        {
            CheckForSortCopeLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSortCopeLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "C8FC5B019E4C4B359D2432329AE81555", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region SortMark

        public static void CheckForSortMarkLicense()
        {
            CheckForSortMarkLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSortMarkLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            // A fresh, empty parameter array is built on the line above for this call alone, so
            // nothing leaks between invocations.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "C5F0ABADA8714A9485129E67EDEE0856", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region UValue

        /// <summary>
        /// Forwarder for the UValue check; no unit, threshold or numeric input is involved, despite
        /// the region title.
        /// </summary>
        public static void CheckForUValueLicense()
        {
            CheckForUValueLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForUValueLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "3D23D714715148BABD7AD6F64F3C77D6", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region Wall

        /// <summary>
        /// Plain Wall is separate from the WallM, WallLt, WallSip, WallOak and other Wall-prefixed
        /// regions below, each with its own first string.
        /// </summary>
        public static void CheckForWallLicense()
        {
            CheckForWallLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "42121AC0C1AE4AB08716065CDD10BD46", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region WallReinforcement

        public static void CheckForWallReinforcementLicense()
        {
            CheckForWallReinforcementLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallReinforcementLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            // Distinct from the Wall check above: the first string differs, so a successful Wall
            // check does not carry over to this one.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "42D1B0EF1D49478DB0C2877F752FEA05", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region RoofPanelLayout

        /// <summary>
        /// Roof counterpart of FloorPanelLayout above; each region runs only its own licensing
        /// call.
        /// </summary>
        public static void CheckForRoofPanelLayoutLicense()
        {
            CheckForRoofPanelLayoutLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofPanelLayoutLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "5FC68454C2F44452B1E4F1301433D0C2", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region RHeating

        /// <summary>
        /// Entry point for RHeating; it shares nothing with the energy or UValue checks beyond the
        /// common call shape.
        /// </summary>
        public static void CheckForRHeatingLicense()
        {
            CheckForRHeatingLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRHeatingLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "B3E89899571146519E0C7854545E796A", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region HundeggerBvx2PanelingExporter

        /// <summary>
        /// Second exporter in this family; it is checked apart from HundeggerBvxExporter above and
        /// passes a different first string.
        /// </summary>
        public static void CheckForHundeggerBvx2PanelingExporterLicense()
        {
            CheckForHundeggerBvx2PanelingExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForHundeggerBvx2PanelingExporterLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "63864BF2FB684E598035FECBF4C823DA", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region RandekExporter

        /// <summary>
        /// Exporter check; this region and RandekCdt4Exporter below call the licensing service
        /// separately with different first strings.
        /// </summary>
        public static void CheckForRandekExporterLicense()
        {
            CheckForRandekExporterLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRandekExporterLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "57CAC6501FB840E2B45A5502334FA5F3", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }
        #endregion

        #region WeinmannBtlxExporter

        /// <summary>
        /// First of the Btl-family exporter checks. Btlx, Btl and BtlClt are three regions with
        /// three different first strings.
        /// </summary>
        public static void CheckForWeinmannBtlxExporterLicense()
        {
            CheckForWeinmannBtlxExporterLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannBtlxExporterLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "D77C68E72E1E445481CC7988611A6DC4", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region WeinmannBtlExporter

        /// <summary>
        /// Independent of the Btlx check above; the region names differ by one letter, so take care
        /// to edit the intended one.
        /// </summary>
        public static void CheckForWeinmannBtlExporterLicense()
        {
            CheckForWeinmannBtlExporterLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannBtlExporterLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "40E78CE1A2C54BC7AE0B942005726332", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region WeinmannBtlCltExporter

        /// <summary>
        /// Clt variant of the exporter check; like its siblings, it forwards without catching
        /// anything.
        /// </summary>
        public static void CheckForWeinmannBtlCltExporterLicense()
        {
            CheckForWeinmannBtlCltExporterLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannBtlCltExporterLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "75836C69B17540CEAD075B26BDAE147E", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region WeinmannWupExporter

        /// <summary>
        /// Wup exporter check. The Metal variant that follows is a separate region, just as
        /// CncMetalExporter is separate from CncExporter.
        /// </summary>
        public static void CheckForWeinmannWupExporterLicense()
        {
            CheckForWeinmannWupExporterLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannWupExporterLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "52247F92EA47440291A6FC1435769D68", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region WeinmannWupMetalExporter

        /// <summary>
        /// Metal variant of the Wup exporter check; passing the plain Wup check does not imply this
        /// one passes.
        /// </summary>
        public static void CheckForWeinmannWupMetalExporterLicense()
        {
            CheckForWeinmannWupMetalExporterLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannWupMetalExporterLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "98E3EB96410C4CFEAB8F580440BCE5BC", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region RandekCdt4Exporter

        /// <summary>
        /// Cdt4 variant; a caller needing both this and the plain exporter above must call both
        /// checks.
        /// </summary>
        public static void CheckForRandekCdt4ExporterLicense()
        {
            CheckForRandekCdt4ExporterLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRandekCdt4ExporterLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "0010772EBA274B1E8C3D67A77EF8814C", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region EasyframeExporter

        /// <summary>
        /// Plain exporter check for this family; the Ezx variant below runs its own licensing call.
        /// </summary>
        public static void CheckForEasyframeExporterLicense()
        {
            CheckForEasyframeExporterLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForEasyframeExporterLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "A283569AB68040C9B2261B606BFBE64C", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region EasyframeEzxExporter

        /// <summary>
        /// Ezx variant; its inner call differs from the plain exporter's only in the first string.
        /// </summary>
        public static void CheckForEasyframeEzxExporterLicense()
        {
            CheckForEasyframeEzxExporterLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForEasyframeEzxExporterLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "C92C4C2E96324236A976DF647994CBDF", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region SpidaSsfExporter

        /// <summary>
        /// Ssf exporter check; like the other exporter regions, it is a void forwarder whose
        /// outcome is return or throw.
        /// </summary>
        public static void CheckForSpidaSsfExporterLicense()
        {
            CheckForSpidaSsfExporterLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSpidaSsfExporterLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "DC080E5C18A74F8AAE3FDA4F37AAF13A", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region In4HornetSaw

        /// <summary>
        /// In4HornetSaw check: its name mixes digits and letters, so when searching for it match
        /// the exact method name.
        /// </summary>
        public static void CheckForIn4HornetSawLicense()
        {
            CheckForIn4HornetSawLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForIn4HornetSawLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "B618C88E95AC444EAD8D36A0F8B51C77", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region MitekEhxExporter

        /// <summary>
        /// Ehx exporter check, independent of every other exporter region in the class.
        /// </summary>
        public static void CheckForMitekEhxExporterLicense()
        {
            CheckForMitekEhxExporterLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForMitekEhxExporterLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "F8A2BF205FA542FD8D170FF8BAF17AF6", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region PostBeamFraming

        /// <summary>
        /// PostBeamFraming check; it takes no element or model input, only the fixed identifier in
        /// its inner call.
        /// </summary>
        public static void CheckForPostBeamFramingLicense()
        {
            CheckForPostBeamFramingLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForPostBeamFramingLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "1A540F2327624983B720313E839FBF06", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region CutOpeningFree

        /// <summary>
        /// Free tier of CutOpening; checked by its own call, and a pass here says nothing about
        /// CutOpeningPro near the top.
        /// </summary>
        public static void CheckForCutOpeningFreeLicense()
        {
            CheckForCutOpeningFreeLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForCutOpeningFreeLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "B8E3D8356769464E93639A232B4654C8", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region FloorM

        /// <summary>
        /// FloorM is a separate check from plain Floor above; the suffix alone selects a different
        /// region and identifier string.
        /// </summary>
        public static void CheckForFloorMLicense()
        {
            CheckForFloorMLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorMLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "38D914C9C40D49E2BB2F7EAC44E536B8", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region FloorC

        /// <summary>
        /// FloorC check, following the same forwarder-plus-inner pattern with its own first string.
        /// </summary>
        public static void CheckForFloorCLicense()
        {
            CheckForFloorCLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorCLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "C220E807A5B14CE3927E6A76D467091A", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region FloorLt

        /// <summary>
        /// FloorLt check; like the other suffix variants, it does not call the plain Floor check.
        /// </summary>
        public static void CheckForFloorLtLicense()
        {
            CheckForFloorLtLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorLtLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "691A5F6C74CC4EC4BBE3A4C1F1417199", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region FloorSip

        /// <summary>
        /// FloorSip check. Sip variants also exist for Roof, Wall and SmartviewsSip, each as its
        /// own region.
        /// </summary>
        public static void CheckForFloorSipLicense()
        {
            CheckForFloorSipLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorSipLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "AD35F64B21264E17AEB427FC3238ABBF", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }
        #endregion

        #region RoofM

        /// <summary>
        /// RoofM check; RoofMSandwichPanels next is a further, separate region rather than an
        /// option of this one.
        /// </summary>
        public static void CheckForRoofMLicense()
        {
            CheckForRoofMLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofMLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "D03010D3CE5B42129FDBCB5AAD5BA7B5", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }
        #endregion

        #region RoofMSandwichPanels

        /// <summary>
        /// Sandwich-panel variant of RoofM; WallMSandwichPanels below is its wall counterpart with
        /// a different first string.
        /// </summary>
        public static void CheckForRoofMSandwichPanelsLicense()
        {
            CheckForRoofMSandwichPanelsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofMSandwichPanelsLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "81D8B888C57F4FA68A449C4C2E9199F8", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region RoofSip

        /// <summary>
        /// RoofSip check, independent of FloorSip and WallSip despite the shared suffix.
        /// </summary>
        public static void CheckForRoofSipLicense()
        {
            CheckForRoofSipLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofSipLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "C6B02358297841DBA7C2D253E6B4B7EE", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region SmartBrowserFree

        /// <summary>
        /// Free tier of SmartBrowser. Free, Power, Pro and Simple are four checks, and this code
        /// tests none of them through another.
        /// </summary>
        public static void CheckForSmartBrowserFreeLicense()
        {
            CheckForSmartBrowserFreeLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserFreeLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "577F5A878BA64356A1162485814607E5", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region SmartBrowserPower

        /// <summary>
        /// Power tier; a caller that accepts several tiers must call each check it needs and handle
        /// each outcome itself.
        /// </summary>
        public static void CheckForSmartBrowserPowerLicense()
        {
            CheckForSmartBrowserPowerLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserPowerLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "A3B25E2C477F4116A7ECB83D7D86130F", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region SmartBrowserPro

        /// <summary>
        /// Pro tier; it passes a first string different from CutOpeningPro's, so Pro tiers of
        /// different features never share a check.
        /// </summary>
        public static void CheckForSmartBrowserProLicense()
        {
            CheckForSmartBrowserProLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserProLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "0E241D01226942D9B3009815A1942618", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region SmartBrowserSimple

        /// <summary>
        /// Simple tier, the last of the SmartBrowser variants; it follows the same forwarding
        /// pattern.
        /// </summary>
        public static void CheckForSmartBrowserSimpleLicense()
        {
            CheckForSmartBrowserSimpleLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserSimpleLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "B7FBE2286D6347029D11784C9A9B719C", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region LibraryManager

        /// <summary>
        /// LibraryManager check; as with the others, a normal return is the only sign of success.
        /// </summary>
        public static void CheckForLibraryManagerLicense()
        {
            CheckForLibraryManagerLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForLibraryManagerLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "67F622C1C02A4D4B8E2A71734A3C7B86", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region MepHangersNew

        /// <summary>
        /// MepHangersNew check; the New suffix names a separate region from SmartHangers, with its
        /// own first string.
        /// </summary>
        public static void CheckForMepHangersNewLicense()
        {
            CheckForMepHangersNewLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForMepHangersNewLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "8E2FB4819B704B0EAB1B58979BEB9BC0", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region SmartviewsSip

        /// <summary>
        /// SmartviewsSip check, spelled with a lowercase v, unlike SmartViews above; method-name
        /// lookups must match it exactly.
        /// </summary>
        public static void CheckForSmartviewsSipLicense()
        {
            CheckForSmartviewsSipLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartviewsSipLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "F012AD7C2CFA476E837E40D9981373CE", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region WallM

        /// <summary>
        /// WallM check. Rockzero, SandwichPanels, CurtainWalls and Ventilated below are further
        /// WallM-prefixed regions, each checked on its own.
        /// </summary>
        public static void CheckForWallMLicense()
        {
            CheckForWallMLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "C829994B444049C2BCBCE98487C8865E", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region WallLt

        /// <summary>
        /// WallLt check; it does not call WallM or plain Wall.
        /// </summary>
        public static void CheckForWallLtLicense()
        {
            CheckForWallLtLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallLtLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "BDB41904EEC64A91B6EE983578808A5E", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region WallMRockzero

        /// <summary>
        /// Rockzero variant of WallM; passing WallM does not run this check.
        /// </summary>
        public static void CheckForWallMRockzeroLicense()
        {
            CheckForWallMRockzeroLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMRockzeroLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "0C621F316EA84ACF90E39FB66788A386", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region WallMSandwichPanels

        /// <summary>
        /// Sandwich-panel variant of WallM, separate from RoofMSandwichPanels above.
        /// </summary>
        public static void CheckForWallMSandwichPanelsLicense()
        {
            CheckForWallMSandwichPanelsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMSandwichPanelsLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "619B00B29CC44E8B8771514D7BD748C0", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region WallSip

        /// <summary>
        /// WallSip check, independent of the other Sip regions.
        /// </summary>
        public static void CheckForWallSipLicense()
        {
            CheckForWallSipLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallSipLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "E1379F68DD534A1A92945D9E9FD63BFA", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region WallOak

        /// <summary>
        /// WallOak check; it follows the same public forwarder and public NoInlining inner method
        /// pair.
        /// </summary>
        public static void CheckForWallOakLicense()
        {
            CheckForWallOakLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallOakLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "B5C6030073194499986F885AE9A2DD79", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region WallMCurtainWalls

        /// <summary>
        /// CurtainWalls variant of WallM, with its own first string in the inner call.
        /// </summary>
        public static void CheckForWallMCurtainWallsLicense()
        {
            CheckForWallMCurtainWallsLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMCurtainWallsLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "0C132D8DE2194453B2DDB32DDB11759C", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region WallMVentilated

        /// <summary>
        /// Ventilated variant of WallM, the last of the Wall-prefixed regions.
        /// </summary>
        public static void CheckForWallMVentilatedLicense()
        {
            CheckForWallMVentilatedLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMVentilatedLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "14863633AA5D46BA8A559D442CDE06C4", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region TrussRt

        /// <summary>
        /// TrussRt check; TrussM and TrussLt next are separate regions with their own first
        /// strings.
        /// </summary>
        public static void CheckForTrussRtLicense()
        {
            CheckForTrussRtLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForTrussRtLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "3FD7CEFB555F49D3B1BBDD705A4C4A53", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region TrussM

        /// <summary>
        /// TrussM check; it does not fall back to TrussRt or TrussLt.
        /// </summary>
        public static void CheckForTrussMLicense()
        {
            CheckForTrussMLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForTrussMLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "39B84521D6AE47C7ACDEAE8E4E472C03", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region TrussLt

        /// <summary>
        /// TrussLt check, completing the three truss variants.
        /// </summary>
        public static void CheckForTrussLtLicense()
        {
            CheckForTrussLtLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForTrussLtLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "3E1ED3451D8D412BB344B53682440121", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region Rafter

        /// <summary>
        /// Plain Rafter check; RafterM next is a separate region.
        /// </summary>
        public static void CheckForRafterLicense()
        {
            CheckForRafterLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRafterLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "9CF67A15C1144DBF92FD76B6D67B3AE9", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region RafterM

        /// <summary>
        /// RafterM check; it is independent of plain Rafter above.
        /// </summary>
        public static void CheckForRafterMLicense()
        {
            CheckForRafterMLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRafterMLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "F33EB97FE6CD48A586940B3BD392FA0A", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region SmartCode

        /// <summary>
        /// SmartCode check; its one-argument-free call matches every other inner method's shape.
        /// </summary>
        public static void CheckForSmartCodeLicense()
        {
            CheckForSmartCodeLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartCodeLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "8A5B233AA30B4678A6357E8517F2C660", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region SmartCoordinates

        /// <summary>
        /// SmartCoordinates check; no coordinate data passes through it, only the fixed identifier.
        /// </summary>
        public static void CheckForSmartCoordinatesLicense()
        {
            CheckForSmartCoordinatesLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartCoordinatesLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "8D9C5A79ABD546E7ADE86E6A378ED6EE", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region SmartFilter

        /// <summary>
        /// SmartFilter check, independent of SmartSelect and SmartBrowser despite related titles.
        /// </summary>
        public static void CheckForSmartFilterLicense()
        {
            CheckForSmartFilterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartFilterLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "F8C80B69662944EA891E44D16767272F", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        #region SmartReview

        /// <summary>
        /// SmartReview check, the last feature region before the launch helpers.
        /// </summary>
        public static void CheckForSmartReviewLicense()
        {
            CheckForSmartReviewLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartReviewLicenseWithoutProxy()
        {
            object[] parameterValues = { };
            // Last licensing call in the file; adding a feature means adding another region above
            // the helpers in this same shape.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "E0273C74907B463199307C1AA00DE4DA", "4B3C98BC0D6A2608FBAEAABB2DF7E83F", parameterValues, null, null);
        }

        #endregion

        /// <summary>
        /// Runs a tool's start delegate under license handling. A null delegate returns at once;
        /// otherwise VerifyStores runs, then the delegate. A NotLicensedException shows the
        /// no-license warning, and any other exception goes to ExceptionHandler.Show; neither is
        /// rethrown here.
        /// </summary>
        public static void LaunchProtectedTool(Action startMethod)
        {
            try
            {
                // A null delegate returns before VerifyStores is called, so no store work happens
                // and no message is shown.
                if (startMethod == null)
                {
                    return;
                }
                // Store setup is attempted before the delegate runs. Its failures are swallowed
                // inside VerifyStores, so the delegate runs either way.
                VerifyStores();
                // If a check inside the delegate throws, the rest of the delegate is skipped from
                // that point and the catch clauses below choose what the user sees.
                startMethod();
            }
            catch (Exception ex) when (IsLicensingException(ex))
            {
                // The exception filter on this catch takes licensing exceptions before the general
                // catch can, so a missing license shows this warning instead of reaching the
                // exception handler.
                MessageBoxUtilities.ShowMessage1(
                    "You don't have a license for this feature. Please check your Licensing Status.",
                    MessageBoxIcon.Exclamation, true, false);
            }
            catch (Exception e)
            {
                // Every other exception, including ones raised by the tool's own work, is passed
                // to the shared exception handler and not rethrown.
                ExceptionHandler.Show(e);
            }
        }

        /// <summary>
        /// Same flow as LaunchProtectedTool, but it reports the outcome as a bool. For example, a
        /// null delegate gives false; a delegate that returns gives true; a NotLicensedException
        /// gives the warning and then false; any other exception goes to the handler and then gives
        /// false.
        /// </summary>
        public static bool LaunchProtectedToolFunction(Func<bool> startMethod)
        {
            try
            {
                // Null yields false without touching the stores or showing a message.
                if (startMethod == null)
                {
                    return false;
                }
                // As in LaunchProtectedTool, store setup is attempted before the delegate, and its
                // failures do not stop the delegate.
                VerifyStores();
                startMethod();
                // Reached only when the delegate returned without throwing.
                return true;
            }
            catch (Exception ex) when (IsLicensingException(ex))
            {
                // License failures show the same text as the other helpers, then fall through to
                // the final false.
                MessageBoxUtilities.ShowMessage1(
                    "You don't have a license for this feature. Please check your Licensing Status.",
                    MessageBoxIcon.Exclamation, true, false);
            }
            catch (Exception e)
            {
                // Non-license exceptions are shown by the handler, and control then falls through
                // to return false.
                ExceptionHandler.Show(e);
            }

            // Shared exit for both catch paths.
            return false;
        }

        /// <summary>
        /// Runs a check delegate and reports whether it completed: false for null, or for a
        /// NotLicensedException after the warning is shown; true on a normal return. Only license
        /// exceptions are caught here, so any other exception reaches the caller.
        /// </summary>
        public static bool IsSpLicenceValid(Action checkLicence)
        {
            try
            {
                // Null returns false before any store work or message.
                if (checkLicence == null)
                {
                    return false;
                }
                // Store setup comes first, as in the launchers, so the check runs against whatever
                // state that attempt left.
                VerifyStores();
                checkLicence();
                // A check that returns normally counts as a valid license.
                return true;
            }
            catch (Exception ex) when (IsLicensingException(ex))
            {
                // The warning is shown even though this method also returns a result, so a false
                // here has already been reported to the user.
                MessageBoxUtilities.ShowMessage1(
                    "You don't have a license for this feature. Please check your Licensing Status.",
                    MessageBoxIcon.Exclamation, true, false);
            }

            // Reached only after the license warning.
            return false;
        }

        /// <summary>
        /// Attempts store setup through SpAgent before a protected delegate runs. Every exception
        /// inside is discarded, so callers cannot tell from here whether the attempt succeeded.
        /// </summary>
        private static void VerifyStores()
        {
            try
            {
                // Read through the static SpAgent property on each call; this class keeps no
                // reference to it.
                var configuration = SpAgent.Configuration;
                // Runs before Acquire, so if it throws, the Acquire call below is skipped as well.
                configuration.VerifyStoresInitialized();
                // The lambda ignores its argument and returns an empty string array, so Acquire
                // receives an empty list from it.
                SpAgent.Distributed.Acquire(_ => Array.Empty<string>());
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Classifies an exception as a missing license. The is test matches NotLicensedException
        /// and any type derived from it; any other exception, or null, gives false.
        /// </summary>
        private static bool IsLicensingException(Exception ex)
        {
            return ex is NotLicensedException;
        }

        private class LicenseProxyException : Exception
        {
            public LicenseProxyException() { }
        }

        private static void CheckForLicenseWithProxy(string featureName)
        {
        }
    }
}
