/*
 * Builds the display data for a framing settings tree: one node per section, each holding a
 * caption, an icon pack URI, a preview image name and a visibility flag. The static factories
 * start from a fresh instance, whose field initializers create each node with icons from the root
 * tree folder. They then overwrite icons, captions, previews and visibility for one host type or
 * layer configuration. The siding, vertical-siding and batten factories build on the log factory,
 * so the later assignment wins wherever two set the same property. The SetTo overloads either
 * share node references with another instance or push captions, icons and visibility onto the real
 * tabs, matched by TAG. GetPreviewImage and SetTabNames read Ct and Ft, so a caller must set those
 * first.
 */
using System.Linq;
using System.Windows.Controls;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using DraneNex.Revit.FramingExtensions4D.Classes.DataClasses;
using DraneNex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using DraneNex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using DraneNex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using DraneNex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using DraneNex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using DraneNex.Revit.FramingExtensions4D.Classes.Mark;
using DraneNex.Revit.FramingExtensions4D.Classes.Utils;
using DraneNex.Revit.FramingExtensions4D.Forms.RP;
using DraneNex.Wpf.Extensions.ObservableCollections;

namespace DraneNex.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Holds one TreeNodeInfoVM per tree section, exposed through settable properties. Because the
    /// properties can be replaced, SetTo(TreeNodesInfoVM) can make two instances share the same
    /// node objects.
    /// </summary>
    public class TreeNodesInfoVM
    {
        /// <summary>
        /// Backing field for Ct. No constructor assigns it, so an instance keeps the enum's default
        /// value until a factory or SetTo sets it. GetPreviewImage and SetTabNames rely on it being
        /// set.
        /// </summary>
        private ConfigurationType ct;
        /// <summary>
        /// Backed by _ft, declared further down with an initial value of FloorFrame.
        /// GetPreviewImage uses it to decide whether a Wood configuration gets the Floor prefix.
        /// </summary>
        public FrameHostType Ft { get { return _ft; } set { _ft = value; } }
        public ConfigurationType Ct { get { return ct; } set { ct = value; } }

        /// <summary>
        /// The node properties are plain get/set pairs. Assigning one replaces the whole node
        /// object rather than copying its fields, so code holding the old node stops seeing later
        /// changes made through this instance.
        /// </summary>
        public TreeNodeInfoVM CommonSettings { get { return _commonSettings; } set { _commonSettings = value; } }
        public TreeNodeInfoVM WallFraming { get { return _wallFraming; } set { _wallFraming = value; } }
        public TreeNodeInfoVM WindowFraming { get { return _windowFraming; } set { _windowFraming = value; } }
        public TreeNodeInfoVM DoorFraming { get { return _doorFraming; } set { _doorFraming = value; } }
        public TreeNodeInfoVM OpeningFraming { get { return _openingFraming; } set { _openingFraming = value; } }
        public TreeNodeInfoVM LConnection { get { return _lConnection; } set { _lConnection = value; } }
        public TreeNodeInfoVM TConnection { get { return _tConnection; } set { _tConnection = value; } }
        public TreeNodeInfoVM FConnection { get { return _fConnection; } set { _fConnection = value; } }
        public TreeNodeInfoVM VConnection { get { return _vConnection; } set { _vConnection = value; } }
        public TreeNodeInfoVM Ridge { get { return _ridge; } set { _ridge = value; } }
        public TreeNodeInfoVM Nogging { get { return _nogging; } set { _nogging = value; } }
        public TreeNodeInfoVM Nogging2 { get { return _nogging2; } set { _nogging2 = value; } }
        public TreeNodeInfoVM VerticalNogging { get { return _verticalNogging; } set { _verticalNogging = value; } }
        public TreeNodeInfoVM CutOpenings { get { return _cutOpenings; } set { _cutOpenings = value; } }
        public TreeNodeInfoVM HorAdditionalElements { get { return _horAdditionalElements; } set { _horAdditionalElements = value; } }
        public TreeNodeInfoVM VertHolesElements { get { return _vertHolesElements; } set { _vertHolesElements = value; } }
        public TreeNodeInfoVM DetailsOnStud { get { return _detailsOnStud; } set { _detailsOnStud = value; } }
        public TreeNodeInfoVM DetailsOnHorElements { get { return _detailsOnHorElements; } set { _detailsOnHorElements = value; } }
        public TreeNodeInfoVM VerAdditionalElements { get { return _verAdditionalElements; } set { _verAdditionalElements = value; } }
        public TreeNodeInfoVM Brace { get { return _brace; } set { _brace = value; } }


        /// <summary>
        /// The constructor runs the parameterless constructor first, so every node and the wall
        /// caption exist before the host-specific switch. For a roof or floor host, the switch then
        /// swaps those nodes for the ones a factory built. mt only affects the nogging nodes, and
        /// it defaults to Wood, so callers that omit it never take the steel branch.
        /// </summary>
        public TreeNodesInfoVM(FrameHostType ft, StructuralMaterialType mt = StructuralMaterialType.Wood)
            : this()
        {
            Ft = ft;
            // Sets the host type before the switch. SetTo in the roof and default branches copies
            // the factory's Ft over it, but that Ft is RoofFrame or FloorFrame respectively,
            // matching ft for those values.
            switch (ft)
            {
                // A wall host keeps the nodes exactly as the field initializers and the
                // parameterless constructor left them, with icons from the root tree folder.
                case FrameHostType.WallFrame:
                    break;
                case FrameHostType.RoofFrame:
                    // GetRoofInfo builds a second, fully configured instance, and SetTo copies its
                    // Ct, Ft and node references into this one. This instance's own initial nodes
                    // are dropped, and from here on it shares the roof instance's node objects.
                    GetRoofInfo().SetTo(this);
                    break;
                default:
                    // Every host value other than WallFrame and RoofFrame lands here and gets
                    // floor icons, captions and previews. That includes any enum value added
                    // later.
                    GetFloorInfo().SetTo(this);
                    break;
            }
            // This block runs after the host switch. For floor and roof hosts it therefore
            // overwrites the Floor- or Roof-prefixed preview names that GetFloorInfo or
            // GetRoofInfo produced with the plain name Bridging.
            if (mt == StructuralMaterialType.Steel)
            {
                // Steel hosts switch both nogging nodes to the bridging icon and preview, but for
                // floors and roofs the block below replaces these icons again, so the bridging
                // icons stay only on walls.
                _nogging.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Bridging.png";
                // Both nogging nodes get the same TAG, so any lookup by this TAG cannot tell them
                // apart.
                _nogging.TAG = "Nogging";
                _nogging.PreviewResourceImage = "Bridging";
                _nogging2.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Bridging.png";
                _nogging2.TAG = "Nogging";
                _nogging2.PreviewResourceImage = "Bridging";
            }

            // This block runs last. For floor and roof hosts it takes precedence over the icons
            // from both the factory and the steel block, but it leaves TAG and the preview names
            // alone.
            if (ft != FrameHostType.WallFrame)
            {
                // The enum member's name is used as the folder name. For RoofFrame the first icon
                // becomes Tree\RoofFrame\Noging.png, the same folder GetRoofInfo uses. Any other
                // non-wall member needs a folder named exactly after it.
                var hostFolderName = ft.ToString();
                _nogging.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + hostFolderName + @"\Noging.png";
                _nogging2.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + hostFolderName + @"\ContinuousNoging.png";
            }
        }

        /// <summary>
        /// The starting host for every instance. Because the parameterless constructor leaves it
        /// untouched, an instance built that way reports FloorFrame until a factory or the host
        /// constructor changes it.
        /// </summary>
        FrameHostType _ft = FrameHostType.FloorFrame;
        /// <summary>
        /// The field initializers run once per instance, before any constructor body. Each instance
        /// therefore gets its own node objects, and each caption is looked up through
        /// FramingLocalizationUtils at construction time rather than later. Icons here point at the
        /// root tree folder; the factories replace most of them with host- or
        /// configuration-specific folders.
        /// </summary>
        TreeNodeInfoVM _commonSettings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionCommonSettings", ""), @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Common_Settings.png", "CommonSettings", "WallFrame");
        /// <summary>
        /// The literal caption here never reaches the tree unchanged, because the parameterless
        /// constructor always replaces WallFraming's DisplayName.
        /// </summary>
        TreeNodeInfoVM _wallFraming = new TreeNodeInfoVM("Wall Framing", @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Common_Settings.png", "WallFraming", "OpeningFrame");
        TreeNodeInfoVM _windowFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionWindowFraming", ""), @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Window_Framing.png", "WindowFraming", "OpeningFrame");
        TreeNodeInfoVM _doorFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionDoorFraming", ""), @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Door_Framing.png", "DoorFraming", "DoorFraming");
        TreeNodeInfoVM _openingFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionOpeningFraming", ""), @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Opening_Framing.png", "OpeningFraming", "OpeningFrame");
        TreeNodeInfoVM _lConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionLConnection", ""), @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\L_Connections.png", "LConnection", "OpeningFrame");
        TreeNodeInfoVM _tConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionTConnection", ""), @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\T_Connections.png", "TConnection", "OpeningFrame");
        /// <summary>
        /// This caption uses a different localization key from the one the parameterless
        /// constructor assigns to FConnection a moment later. The constructor's value is the one
        /// that survives.
        /// </summary>
        TreeNodeInfoVM _fConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection", ""), @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Free_End_Connection.png", "FConnection", "OpeningFrame");
        TreeNodeInfoVM _vConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", ""), @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\V_Connections.png", "VConnection", "OpeningFrame");
        TreeNodeInfoVM _ridge = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionRidgeStud", ""), @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Ridge.png", "Ridge", "OpeningFrame");
        /// <summary>
        /// Both nogging nodes start with the same root icon. The steel and non-wall blocks in the
        /// host constructor, and most factories, replace one or both of them.
        /// </summary>
        TreeNodeInfoVM _nogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging1", ""), @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png", "Nogging", "Nogging");
        TreeNodeInfoVM _nogging2 = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging2", ""), @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png", "Nogging", "Bridging");
        TreeNodeInfoVM _verticalNogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", ""), @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\SecondaryNoging.png", "Nogging", "SecondaryNoggingNotAlternating");
        TreeNodeInfoVM _cutOpenings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabHorizontalServiceHoles", ""), @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\CutOpenings.png", "Nogging", "HorizontalServiceHoles");
        TreeNodeInfoVM _horAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements", ""), @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\AddHor.png", "Nogging", "AddHorElement");
        TreeNodeInfoVM _vertHolesElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabVerticalServiceHoles", ""), @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalHoles.png", "Nogging", "AddVerHoles");
        TreeNodeInfoVM _detailsOnStud = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnStud", ""), @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalHoles.png", "Nogging", "AddDetailsonHorizontal");
        TreeNodeInfoVM _detailsOnHorElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnHorizontal", ""), @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\DetailsOnHorizontal.png", "Nogging", "AddDetailsonHorizontal");
        TreeNodeInfoVM _verAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", ""), @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\AddVer.png", "Nogging", "AddVerElement");
        /// <summary>
        /// This is the last node in the initial set. SetTo(TreeNodesInfoVM) and the tab-based SetTo
        /// list Brace separately, and the tab-based one looks it up by the TAG Brace.
        /// </summary>
        TreeNodeInfoVM _brace = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionBracing", ""), @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Bracing.png", "Brace", "Bracing");


        /// <summary>
        /// Sets the captions that depend on global state. Every factory and the host constructor
        /// pass through here, directly or through this(), so these values are the baseline that
        /// later code overwrites.
        /// </summary>
        public TreeNodesInfoVM()
        {
            // Joins the host string from GLOBAL_STATE and the localized framing word with one
            // space. If the host string is Floor, the caption becomes "Floor" followed by the
            // localized word.
            _wallFraming.DisplayName = GLOBAL_STATE.GetFrameHostString() + " " + FramingLocalizationUtils.GetString("globalCaptionFraming", "");
            // For a roof, the joined caption is discarded in favour of a dedicated roof caption.
            // The check reads GLOBAL_STATE, not this instance's Ft, which has not been set yet at
            // this point.
            if (GLOBAL_STATE.IsRoof())
            {
                _wallFraming.DisplayName = FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof", "");
            }
            // The connection captions are looked up again here. LConnection, TConnection and
            // VConnection reuse the initializer keys, while FConnection switches to the
            // globalCaptionFConnection key.
            LConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionLConnection", "");
            TConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionTConnection", "");
            VConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", "");
            FConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionFConnection", "");
        }

        /// <summary>
        /// Returns a new instance configured for a floor host with Ct set to Wood. The host
        /// constructor calls this for every non-wall, non-roof value and copies the result into
        /// itself through SetTo.
        /// </summary>
        public static TreeNodesInfoVM GetFloorInfo()
        {
            // Uses the parameterless constructor rather than the FrameHostType one. The
            // FrameHostType constructor calls GetFloorInfo, so chaining through it would recurse
            // without end.
            var t = new TreeNodesInfoVM();
            t.Ft = FrameHostType.FloorFrame;
            t.Ct = ConfigurationType.Wood;
            t.CommonSettings.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Common_Settings.png";
            t.WallFraming.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Wall_Framing.png";
            t.WindowFraming.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Window_Framing.png";
            t.DoorFraming.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Door_Framing.png";
            t.OpeningFraming.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Opening_Framing.png";
            t.LConnection.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\L_Connections.png";
            t.TConnection.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\T_Connections.png";
            t.FConnection.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Free_End_Connection.png";
            t.VConnection.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\V_Connections.png";
            t.Ridge.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Ridge.png";
            t.Nogging.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Noging.png";
            t.Nogging2.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\ContinuousNoging.png";
            t.VerticalNogging.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\ContinuousNoging.png";
            t.Brace.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Bracing.png";
            t.HorAdditionalElements.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\AddHor.png";
            t.VerAdditionalElements.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\AddVer.png";
            t.CutOpenings.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\CutOpenings.png";
            t.DetailsOnHorElements.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\DetailsOnHorizontal.png";
            t.DetailsOnStud.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\DetailsOnHorizontal.png";
            t.VertHolesElements.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\VerticalHoles.png";

            // CommonSettings is left out of the prefix list further down, so its preview stays
            // FloorWallFrame instead of gaining a second Floor prefix.
            t.CommonSettings.PreviewResourceImage = "FloorWallFrame";

            // These captions use the Floor variants of the detail and service-hole keys.
            // GetRoofInfo uses the same keys for roofs.
            t.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", "");
            t.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor", "");
            t.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor", "");
            t.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor", "");
            t.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor", "");

            // On a floor, window framing and ridge stay visible, while door framing and the L, T
            // and V connections are hidden. Nodes not listed keep whatever visibility the node was
            // built with.
            t.WindowFraming.IsVisible = true;
            t.DoorFraming.IsVisible = false;
            t.Ridge.IsVisible = true;
            t.LConnection.IsVisible = false;
            t.TConnection.IsVisible = false;
            t.VConnection.IsVisible = false;

            t.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor", "");


            // Prefixes the existing preview name of each listed node. A node whose preview was
            // OpeningFrame becomes FloorOpeningFrame. Running this block twice on the same
            // instance would double the prefix.
            var Prefix = "Floor";
            t.WallFraming.PreviewResourceImage = Prefix + t.WallFraming.PreviewResourceImage;
            t.WindowFraming.PreviewResourceImage = Prefix + t.WindowFraming.PreviewResourceImage;
            t.DoorFraming.PreviewResourceImage = Prefix + t.DoorFraming.PreviewResourceImage;
            t.OpeningFraming.PreviewResourceImage = Prefix + t.OpeningFraming.PreviewResourceImage;
            t.LConnection.PreviewResourceImage = Prefix + t.LConnection.PreviewResourceImage;
            t.TConnection.PreviewResourceImage = Prefix + t.TConnection.PreviewResourceImage;
            t.FConnection.PreviewResourceImage = Prefix + t.FConnection.PreviewResourceImage;
            t.VConnection.PreviewResourceImage = Prefix + t.VConnection.PreviewResourceImage;
            t.Ridge.PreviewResourceImage = Prefix + t.Ridge.PreviewResourceImage;
            t.Nogging.PreviewResourceImage = Prefix + t.Nogging.PreviewResourceImage;
            t.Nogging2.PreviewResourceImage = Prefix + t.Nogging2.PreviewResourceImage;
            t.VerticalNogging.PreviewResourceImage = Prefix + t.VerticalNogging.PreviewResourceImage;
            // Brace is assigned its own value, so its preview keeps no Floor prefix, unlike the
            // nodes above it.
            t.Brace.PreviewResourceImage = t.Brace.PreviewResourceImage;
            return t;
        }

        /// <summary>
        /// The roof counterpart of GetFloorInfo. It uses the same steps, with RoofFrame folders,
        /// the RoofWallFrame common preview and the Roof prefix, and it sets Ct to Wood.
        /// </summary>
        public static TreeNodesInfoVM GetRoofInfo()
        {
            // Must use the parameterless constructor for the same reason as GetFloorInfo: the
            // RoofFrame branch of the host constructor calls this method.
            var t = new TreeNodesInfoVM();
            t.Ft = FrameHostType.RoofFrame;
            t.Ct = ConfigurationType.Wood;
            t.CommonSettings.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Common_Settings.png";
            t.WallFraming.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Wall_Framing.png";
            t.WindowFraming.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Window_Framing.png";
            t.DoorFraming.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Door_Framing.png";
            t.OpeningFraming.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Opening_Framing.png";
            t.LConnection.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\L_Connections.png";
            t.TConnection.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\T_Connections.png";
            t.FConnection.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Free_End_Connection.png";
            t.VConnection.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\V_Connections.png";
            t.Ridge.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Ridge.png";
            t.Nogging.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Noging.png";
            t.Nogging2.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\ContinuousNoging.png";
            t.VerticalNogging.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\ContinuousNoging.png";
            t.Brace.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Bracing.png";
            t.HorAdditionalElements.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\AddHor.png";
            t.VerAdditionalElements.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\AddVer.png";
            t.CutOpenings.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\CutOpenings.png";
            t.DetailsOnHorElements.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\DetailsOnHorizontal.png";
            t.DetailsOnStud.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\DetailsOnHorizontal.png";
            t.VertHolesElements.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\VerticalHoles.png";

            // As with floors, CommonSettings is not in the prefix list, so RoofWallFrame stays as
            // written.
            t.CommonSettings.PreviewResourceImage = "RoofWallFrame";

            t.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", "");
            // Roofs reuse the Floor-suffixed localization keys for these captions and for Ridge
            // below. Changing a floor caption key therefore changes the roof tree as well.
            t.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor", "");
            t.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor", "");
            t.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor", "");
            t.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor", "");

            t.WindowFraming.IsVisible = true;
            t.DoorFraming.IsVisible = false;
            t.Ridge.IsVisible = true;
            t.LConnection.IsVisible = false;
            t.TConnection.IsVisible = false;
            t.VConnection.IsVisible = false;

            t.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor", "");


            // Same prefixing as for floors. A node whose preview was Nogging becomes RoofNogging,
            // and Brace again keeps its own name unprefixed.
            var Prefix = "Roof";
            t.WallFraming.PreviewResourceImage = Prefix + t.WallFraming.PreviewResourceImage;
            t.WindowFraming.PreviewResourceImage = Prefix + t.WindowFraming.PreviewResourceImage;
            t.DoorFraming.PreviewResourceImage = Prefix + t.DoorFraming.PreviewResourceImage;
            t.OpeningFraming.PreviewResourceImage = Prefix + t.OpeningFraming.PreviewResourceImage;
            t.LConnection.PreviewResourceImage = Prefix + t.LConnection.PreviewResourceImage;
            t.TConnection.PreviewResourceImage = Prefix + t.TConnection.PreviewResourceImage;
            t.FConnection.PreviewResourceImage = Prefix + t.FConnection.PreviewResourceImage;
            t.VConnection.PreviewResourceImage = Prefix + t.VConnection.PreviewResourceImage;
            t.Ridge.PreviewResourceImage = Prefix + t.Ridge.PreviewResourceImage;
            t.Nogging.PreviewResourceImage = Prefix + t.Nogging.PreviewResourceImage;
            t.Nogging2.PreviewResourceImage = Prefix + t.Nogging2.PreviewResourceImage;
            t.VerticalNogging.PreviewResourceImage = Prefix + t.VerticalNogging.PreviewResourceImage;
            t.Brace.PreviewResourceImage = t.Brace.PreviewResourceImage;
            return t;
        }

        /// <summary>
        /// Builds the wall-log configuration with Ct set to WoodLog. The ft argument does not
        /// affect the result: the instance is always built as a wall host, with icons from the Log
        /// folder and log preview names. GetSidingInfo, and through it the vertical-siding and
        /// batten factories, start from this result.
        /// </summary>
        public static TreeNodesInfoVM GetLogInfo(FrameHostType ft)
        {
            // Builds through the host constructor with WallFrame and the default Wood material.
            // That leaves Ft as WallFrame and skips the steel and non-wall icon blocks before the
            // log settings are applied.
            var t = new TreeNodesInfoVM(FrameHostType.WallFrame);
            t.Ct = ConfigurationType.WoodLog;
            t.CommonSettings.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Common_Settings.png";
            t.CommonSettings.PreviewResourceImage = "LogWallFrame";
            t.WallFraming.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Wall_Framing.png";
            t.WindowFraming.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Window_Framing.png";
            t.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
            t.DoorFraming.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Door_Framing.png";
            // This preview is replaced further down by LogWallFraming_Bottom_Plate_Cut, so the
            // DoorFraming node ends up with the later value.
            t.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
            t.OpeningFraming.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Opening_Framing.png";
            t.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
            t.LConnection.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\L_Connections.png";
            t.TConnection.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\T_Connections.png";
            t.FConnection.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Free_End_Connection.png";
            t.VConnection.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\V_Connections.png";
            t.Ridge.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Ridge.png";
            t.Nogging.PreviewResourceImage = "LogOpeningFrame";
            t.Nogging.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Noging.png";
            t.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            // This Log-folder icon is overwritten near the end of the method with the root
            // Noging.png, which is the one the tree shows.
            t.Nogging2.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Noging.png";
            t.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
            t.VerticalNogging.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\SecondaryNoging.png";
            // A fixed English caption rather than a localized key. GetSidingInfo replaces it with
            // a localized string.
            t.Nogging.DisplayName = "Wood Log";
            t.Brace.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Bracing.png";

            // The log tree hides brace, ridge, the cut-openings and service-hole entries, and both
            // detail nodes. It shows all four connection types and both additional-element nodes.
            t.Brace.IsVisible = false;
            t.Ridge.IsVisible = false;
            t.LConnection.IsVisible = true;
            t.TConnection.IsVisible = true;
            t.VConnection.IsVisible = true;
            t.FConnection.IsVisible = true;
            t.CutOpenings.IsVisible = false;
            t.HorAdditionalElements.IsVisible = true;
            t.DetailsOnStud.IsVisible = false;
            t.VerAdditionalElements.IsVisible = true;
            t.VertHolesElements.IsVisible = false;
            t.DetailsOnHorElements.IsVisible = false;


            // Replaces the LogOpeningFrame preview set earlier for the door node. The connection
            // nodes are set to LogOpeningFrame again, which leaves them unchanged.
            t.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
            t.LConnection.PreviewResourceImage = "LogOpeningFrame";
            t.TConnection.PreviewResourceImage = "LogOpeningFrame";
            t.FConnection.PreviewResourceImage = "LogOpeningFrame";
            t.VConnection.PreviewResourceImage = "LogOpeningFrame";

            // This last assignment wins over the Log\Noging.png icon set above, so Nogging2 shows
            // the root-folder icon.
            t.Nogging2.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png";
            return t;
        }

        /// <summary>
        /// Builds the nailer configuration on a wall host and copies the caller's configuration
        /// into Ct. The ft argument does not change the result. Icons come from the Nail folder,
        /// while preview names and captions stay as the constructor chain left them.
        /// </summary>
        public static TreeNodesInfoVM GetNailerInfo(FrameHostType ft, ConfigurationType cf)
        {
            var t = new TreeNodesInfoVM(FrameHostType.WallFrame);
            t.Ct = cf;
            t.CommonSettings.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Common_Settings.png";
            t.CommonSettings.PreviewResourceImage = "NailerWallFrame";
            t.WallFraming.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Wall_Framing.png";
            t.WindowFraming.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Window_Framing.png";
            t.DoorFraming.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Door_Framing.png";
            t.OpeningFraming.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Opening_Framing.png";
            t.LConnection.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\L_Connections.png";
            t.TConnection.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\T_Connections.png";
            t.FConnection.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Free_End_Connection.png";
            t.VConnection.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\V_Connections.png";
            t.Ridge.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Ridge.png";
            t.Nogging.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Noging.png";
            t.Nogging2.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Noging.png";
            t.VerticalNogging.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\SecondaryNoging.png";
            t.Brace.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Bracing.png";

            t.Brace.IsVisible = false;
            // Visibility depends only on global state: the horizontal nogging node hides when the
            // concrete tool is active, unless the open-all-tree setting is on.
            t.Nogging.IsVisible = IsHorizontalNoggingVisible(t.Ct);
            t.Nogging2.IsVisible = true;
            // TConnection is hidden here and then shown again a few lines down, so its final state
            // is visible.
            t.TConnection.IsVisible = false;
            t.DetailsOnStud.IsVisible = false;
            t.CutOpenings.IsVisible = false;
            t.HorAdditionalElements.IsVisible = true;
            t.VerAdditionalElements.IsVisible = true;
            t.VertHolesElements.IsVisible = false;
            t.DetailsOnHorElements.IsVisible = false;

            t.TConnection.IsVisible = true;
            return t;
        }
        /// <summary>
        /// Builds on the siding configuration and changes Ct to VerticalSiding afterwards. Every
        /// visibility and caption choice GetSidingInfo made for this host is kept unless it is
        /// overwritten here.
        /// </summary>
        public static TreeNodesInfoVM GetVerticalSidingInfo(FrameHostType ft)
        {
            // The visibility helpers inside GetSidingInfo ignore their configuration argument.
            // Because of that, computing them while Ct is still Siding gives the same result as
            // computing them after the change.
            var t = GetSidingInfo(ft);
            t.Ct = ConfigurationType.VerticalSiding;
            t.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";
            // These preview names replace the ones GetSidingInfo chose, and they do so for every
            // host. On a floor or roof, they override the LogOpeningFrame previews set in
            // GetSidingInfo's non-wall branch.
            t.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
            t.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            t.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            t.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            t.DoorFraming.PreviewResourceImage = "VerticalSidingWallFraming_Bottom_Plate_Cut";
            // Nogging2 gets the root-folder icon whatever the host, replacing any flooring icon
            // from GetSidingInfo.
            t.Nogging2.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png";
            t.Nogging.PreviewResourceImage = "LogOpeningFrame";
            t.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            // The next line immediately overwrites this icon, so VerticalNoging.png is what
            // VerticalNogging ends up with. The common settings node reuses that same image.
            t.VerticalNogging.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalSiding\Noging.png";
            t.VerticalNogging.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalSiding\VerticalNoging.png";
            t.CommonSettings.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalSiding\VerticalNoging.png";

            return t;
        }

        /// <summary>
        /// Builds the siding configuration from the log configuration with Ct set to Siding. For
        /// floor and roof hosts it swaps in flooring folders, previews and captions. For walls it
        /// adjusts the nogging and connection nodes. A common tail then settles the visibility of
        /// the remaining sections.
        /// </summary>
        public static TreeNodesInfoVM GetSidingInfo(FrameHostType ft)
        {
            // Starting from GetLogInfo means the node set still reports Ft as WallFrame even when
            // ft is a floor or roof. GetPreviewImage therefore picks its prefix from Ct alone for
            // these configurations.
            var t = GetLogInfo(ft);
            t.Ct = ConfigurationType.Siding;
            t.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            t.Nogging.DisplayName = FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding", "Horizontal Siding");
            t.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalSiding", "");

            // The branch is chosen from the ft argument, not from t.Ft, which GetLogInfo left as
            // WallFrame.
            if (ft != FrameHostType.WallFrame)
            {
                // FloorFrame and every other non-wall host get the Floor prefix. Only RoofFrame
                // switches to Roof.
                var prefix = "Floor";
                if (ft == FrameHostType.RoofFrame)
                {
                    prefix = "Roof";
                }
                // The folder name is the prefix followed by _Flooring, so a roof host reads
                // Tree\Roof_Flooring\Common_Settings.png.
                t.CommonSettings.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + prefix + @"_Flooring\Common_Settings.png";
                t.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                t.WallFraming.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + prefix + @"_Flooring\Wall_Framing.png";
                t.WindowFraming.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + prefix + @"_Flooring\Window_Framing.png";
                t.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
                t.DoorFraming.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + prefix + @"_Flooring\Door_Framing.png";
                t.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
                t.OpeningFraming.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + prefix + @"_Flooring\Opening_Framing.png";
                t.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
                t.LConnection.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + prefix + @"_Flooring\L_Connections.png";
                t.TConnection.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + prefix + @"_Flooring\T_Connections.png";
                t.FConnection.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + prefix + @"_Flooring\Free_End_Connection.png";
                t.VConnection.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + prefix + @"_Flooring\V_Connections.png";
                t.Ridge.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + prefix + @"_Flooring\Ridge.png";
                t.Nogging.PreviewResourceImage = "LogOpeningFrame";
                // Both nogging nodes reuse the common settings image from the flooring folder, not
                // a dedicated nogging image.
                t.Nogging.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + prefix + @"_Flooring\Common_Settings.png";
                t.Nogging2.PreviewResourceImage = "LogOpeningFrame";
                t.Nogging2.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + prefix + @"_Flooring\Common_Settings.png";
                t.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
                t.VerticalNogging.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + prefix + @"_Flooring\FLFlooring.png";
                // A fixed English caption. Nogging2 keeps it only on floor and roof hosts, since
                // the wall branch leaves Nogging2's caption as the constructor chain set it.
                t.Nogging2.DisplayName = "Flooring";

                t.Brace.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + prefix + @"_Flooring\Bracing.png";
                t.CommonSettings.PreviewResourceImage = "FlooringWallFrame";

                t.WallFraming.IsVisible = true;
                t.WindowFraming.IsVisible = true;
                t.DoorFraming.IsVisible = false;
                t.LConnection.IsVisible = false;
                t.FConnection.IsVisible = true;
                // This value is recomputed from the same global state in the common tail below, so
                // the tail's assignment is the one that stands.
                t.Ridge.IsVisible = IsRidgeVisible(t.Ct);
                t.VConnection.IsVisible = false;
                t.TConnection.IsVisible = false;
                t.Nogging2.IsVisible = true;
                t.Brace.IsVisible = false;
                t.VerticalNogging.IsVisible = true;
                // The horizontal flooring node follows the concrete-tool rule, while
                // VerticalNogging is forced visible just above.
                t.Nogging.IsVisible = IsHorizontalNoggingVisible(t.Ct);
                // The vertical and horizontal nogging nodes are renamed to longitudinal and
                // transverse flooring. These captions replace the siding captions set at the top
                // of the method.
                t.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring", "");
                t.Nogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring", "");

                // These three icons come from the host frame folders, Floor plus Frame or Roof
                // plus Frame, which are the same folders GetFloorInfo and GetRoofInfo use, rather
                // than from the flooring folder.
                t.VerAdditionalElements.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + prefix + @"Frame\AddVer.png";
                t.HorAdditionalElements.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + prefix + @"Frame\AddHor.png";
                t.CutOpenings.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + prefix + @"Frame\CutOpenings.png";

            }
            else
            {
                // On walls the vertical node takes the vertical-siding preview and icon. The icon
                // set two lines later replaces the Noging.png assigned here.
                t.VerticalNogging.PreviewResourceImage = "VerticalSidingOpeningFrame";
                t.VerticalNogging.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalSiding\Noging.png";
                t.Nogging2.PreviewResourceImage = "NoggingNotAlternating";
                t.Nogging2.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png";

                t.VerticalNogging.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalSiding\VerticalNoging.png";
                // The door preview and the connection previews repeat the values GetLogInfo
                // already set, so they do not change on this path.
                t.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
                t.LConnection.PreviewResourceImage = "LogOpeningFrame";
                t.TConnection.PreviewResourceImage = "LogOpeningFrame";
                t.FConnection.PreviewResourceImage = "LogOpeningFrame";
                t.VConnection.PreviewResourceImage = "LogOpeningFrame";

                t.LConnection.IsVisible = true;
                t.FConnection.IsVisible = true;
                t.Ridge.IsVisible = IsRidgeVisible(t.Ct);
                t.TConnection.IsVisible = true;
            }

            // This tail runs for every host. It shows cut openings, which GetLogInfo hid, and both
            // additional-element nodes, and it hides the stud details, vertical holes and
            // horizontal details.
            t.CutOpenings.IsVisible = true;
            t.Ridge.IsVisible = IsRidgeVisible(t.Ct);
            t.HorAdditionalElements.IsVisible = true;
            t.VerAdditionalElements.IsVisible = true;

            // Brace visibility follows the concrete-tool rule. On floor and roof hosts this
            // replaces the hidden state set in the branch above.
            t.Brace.IsVisible = IsBraceVisible(t.Ct);
            t.DetailsOnStud.IsVisible = false;
            t.VertHolesElements.IsVisible = false;
            t.DetailsOnHorElements.IsVisible = false;
            return t;
        }

        /// <summary>
        /// Each of these three helpers ignores its configuration argument and returns
        /// IsConcreteVisible(). The current result is therefore the same for every configuration.
        /// </summary>
        static bool IsRidgeVisible(ConfigurationType ct)
        {
            return IsConcreteVisible();
        }
        static bool IsBraceVisible(ConfigurationType ct)
        {
            return IsConcreteVisible();
        }
        static bool IsHorizontalNoggingVisible(ConfigurationType ct)
        {
            return IsConcreteVisible();
        }
        /// <summary>
        /// True unless the concrete tool is active. When it is active, the result follows
        /// GLOBAL_SETTINGS.OPEN_ALL_TREE, so the concrete tool with open-all off gives false and
        /// every other combination gives true.
        /// </summary>
        public static bool IsConcreteVisible()
        {
            return !GLOBAL_STATE.IsConcreteTool() || GLOBAL_SETTINGS.OPEN_ALL_TREE;
        }

        /// <summary>
        /// Builds the batten configuration on top of siding and sets Ct to Batting. Floors and
        /// roofs get icons from the _Batten folders, and walls get horizontal-nailer icons and
        /// captions. Both paths then receive the generic vertical nogging caption at the end.
        /// </summary>
        public static TreeNodesInfoVM GetBattenInfo(FrameHostType ft)
        {
            // Inherits all of GetSidingInfo's visibility. That includes the common tail, so cut
            // openings and both additional-element nodes stay visible unless changed below.
            var t = GetSidingInfo(ft);
            t.Ct = ConfigurationType.Batting;
            t.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            // A fixed English caption. Both branches below replace it: non-wall hosts with Batten
            // and walls with a localized nailer caption.
            t.Nogging.DisplayName = "Horizontal Siding";

            // Every opening, nogging and connection node first gets the batten opening preview.
            // The non-wall branch then narrows L, T and F to BattenFreeEnd.
            t.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
            t.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
            t.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";
            t.Nogging.PreviewResourceImage = "BattenOpeningFrame";
            t.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
            t.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";
            t.LConnection.PreviewResourceImage = "BattenOpeningFrame";
            t.TConnection.PreviewResourceImage = "BattenOpeningFrame";
            t.FConnection.PreviewResourceImage = "BattenOpeningFrame";
            t.VConnection.PreviewResourceImage = "BattenOpeningFrame";

            // As in GetSidingInfo, RoofFrame maps to the Roof prefix and every other non-wall host
            // to Floor.
            if (ft != FrameHostType.WallFrame)
            {
                var prefix = "Floor";
                if (ft == FrameHostType.RoofFrame)
                {
                    prefix = "Roof";
                }
                // The folder is the prefix followed by _Batten, so a floor host reads
                // Tree\Floor_Batten\Common_Settings.png.
                t.CommonSettings.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + prefix + @"_Batten\Common_Settings.png";
                t.WallFraming.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + prefix + @"_Batten\Wall_Framing.png";
                t.WindowFraming.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + prefix + @"_Batten\Window_Framing.png";
                t.DoorFraming.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + prefix + @"_Batten\Door_Framing.png";
                t.OpeningFraming.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + prefix + @"_Batten\Opening_Framing.png";
                t.LConnection.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + prefix + @"_Batten\L_Connections.png";
                t.TConnection.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + prefix + @"_Batten\T_Connections.png";
                t.FConnection.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + prefix + @"_Batten\Free_End_Connection.png";
                t.VConnection.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + prefix + @"_Batten\V_Connections.png";
                t.Ridge.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + prefix + @"_Batten\Ridge.png";
                t.Nogging.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + prefix + @"_Batten\Noging.png";
                t.Nogging2.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + prefix + @"_Batten\Noging.png";
                // The vertical nogging icon comes from the host frame folder, such as FloorFrame,
                // rather than from the batten folder, and it reuses the continuous nogging image.
                t.VerticalNogging.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + prefix + @"Frame\ContinuousNoging.png";
                t.Brace.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + prefix + @"_Batten\Bracing.png";


                t.CommonSettings.PreviewResourceImage = "BattenWallFrame";
                t.Nogging.DisplayName = "Batten";


                // These replace the BattenOpeningFrame previews assigned before the branch for the
                // three connection nodes. VConnection keeps BattenOpeningFrame.
                t.LConnection.PreviewResourceImage = "BattenFreeEnd";
                t.TConnection.PreviewResourceImage = "BattenFreeEnd";
                t.FConnection.PreviewResourceImage = "BattenFreeEnd";
                t.WallFraming.IsVisible = true;
                t.LConnection.IsVisible = false;
                t.FConnection.IsVisible = true;
                t.Ridge.IsVisible = IsRidgeVisible(t.Ct);
                t.TConnection.IsVisible = false;
                // On floors and roofs the second nogging node is hidden, overriding the visible
                // state GetSidingInfo set for non-wall hosts.
                t.Nogging2.IsVisible = false;
                t.VerticalNogging.IsVisible = true;

            }
            else
            {
                // On walls the vertical node takes the log secondary nogging icon, replacing the
                // vertical-siding icon GetSidingInfo set.
                t.VerticalNogging.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\SecondaryNoging.png";
                t.Nogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer", "");
                t.Nogging2.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2", "");
                // The next line immediately overwrites this icon, so Nogging ends up with the
                // HorizontalNailer image. The common settings node reuses it.
                t.Nogging.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png";
                t.Nogging.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\HorizontalNailer\Noging.png";
                t.CommonSettings.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\HorizontalNailer\Noging.png";
                t.Nogging2.ResourceImage = @"pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png";

                t.CommonSettings.PreviewResourceImage = "HorizontalNailerWallFrame";
                t.LConnection.IsVisible = true;
                t.FConnection.IsVisible = true;
                t.Ridge.IsVisible = IsRidgeVisible(t.Ct);
            }

            // This caption is applied on both branches after they finish. It replaces the vertical
            // siding or longitudinal flooring caption that GetSidingInfo chose.
            t.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", "");
            return t;
        }
        /// <summary>
        /// Copies Ct, Ft and every node reference from this instance into TreeInfo; a null target
        /// is ignored. The nodes are assigned by reference, so afterwards both instances point at
        /// the same node objects, and a change made through either one shows in both.
        /// </summary>
        public void SetTo(TreeNodesInfoVM TreeInfo)
        {
            if (TreeInfo != null)
            {
                TreeInfo.Ct = this.Ct;
                TreeInfo.Ft = this.Ft;
                // Each node property is assigned individually. A node added to the class stays
                // unshared until a matching line is added here.
                TreeInfo.CommonSettings = this.CommonSettings;
                TreeInfo.WallFraming = this.WallFraming;
                TreeInfo.WindowFraming = this.WindowFraming;
                TreeInfo.DoorFraming = this.DoorFraming;
                TreeInfo.OpeningFraming = this.OpeningFraming;
                TreeInfo.LConnection = this.LConnection;
                TreeInfo.TConnection = this.TConnection;
                TreeInfo.FConnection = this.FConnection;
                TreeInfo.VConnection = this.VConnection;
                TreeInfo.Ridge = this.Ridge;
                TreeInfo.Nogging = this.Nogging;
                TreeInfo.Nogging2 = this.Nogging2;
                TreeInfo.VerticalNogging = this.VerticalNogging;
                TreeInfo.Brace = this.Brace;
                TreeInfo.CutOpenings = this.CutOpenings;
                TreeInfo.HorAdditionalElements = this.HorAdditionalElements;
                TreeInfo.VerAdditionalElements = this.VerAdditionalElements;
                TreeInfo.VertHolesElements = this.VertHolesElements;
                TreeInfo.DetailsOnHorElements = this.DetailsOnHorElements;
                TreeInfo.DetailsOnStud = this.DetailsOnStud;

            }
        }
        /// <summary>
        /// Pushes caption, icon and, where allowed, visibility onto the first tab whose TAG matches
        /// each section. Each lookup sits in its own try, so a failing lookup does not stop the
        /// rest. A null collection makes FirstOrDefault throw on every lookup, and each throw is
        /// swallowed, leaving nothing changed. A tag with no matching tab yields null, which the
        /// private SetTo skips.
        /// </summary>
        internal void SetTo(ObservableCollectionEx<NameIRuleParameterProviderExtended> TreeTabs)
        {
            try
            {
                try
                {
                    // Only the first tab with a given TAG is updated. If two tabs share a TAG, the
                    // second one keeps its old caption and icon.
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CommonSettings"), this.CommonSettings);
                }
                catch
                {
                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WallFraming"), this.WallFraming);
                }
                catch
                {
                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WindowFraming"), this.WindowFraming);
                }
                catch
                {
                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DoorFraming"), this.DoorFraming);
                }
                catch
                {
                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "OpeningFraming"), this.OpeningFraming);
                }
                catch
                {
                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "LConnection"), this.LConnection);
                }
                catch
                {
                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "TConnection"), this.TConnection);
                }
                catch
                {
                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "FConnection"), this.FConnection);
                }
                catch
                {
                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VConnection"), this.VConnection);
                }
                catch
                {
                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Ridge"), this.Ridge);
                }
                catch
                {
                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging"), this.Nogging);
                }
                catch
                {
                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging2"), this.Nogging2);
                }
                catch
                {
                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerticalNogging"), this.VerticalNogging);
                }
                catch
                {
                }
                try
                {
                    // A tab tagged Bridging receives the Nogging node's data, and a Bridging2 tab
                    // receives Nogging2's. If both a Nogging tab and a Bridging tab exist, they
                    // end up with the same caption and icon.
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging"), this.Nogging);
                }
                catch
                {
                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging2"), this.Nogging2);
                }
                catch
                {
                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CutOpenings"), this.CutOpenings);
                }
                catch
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Brace"), this.Brace);
                }
                catch
                {
                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "HorAdditionalElements"), this.HorAdditionalElements);
                }
                catch
                {
                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerAdditionalElements"), this.VerAdditionalElements);
                }
                catch
                {
                }
                try
                {
                    // The tab TAG is VerHoleElements, while the property is VertHolesElements.
                    // This string has to match the tab's TAG exactly for the node to be applied.
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerHoleElements"), this.VertHolesElements);
                }
                catch
                {
                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnHorElements"), this.DetailsOnHorElements);
                }
                catch
                {
                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnStud"), this.DetailsOnStud);
                }
                catch
                {
                }


            }
            catch
            {
            }
        }
        /// <summary>
        /// Copies the node's caption and icon URI onto the tab. A null realNode is skipped. A null
        /// nodeInfo throws before anything is assigned, and the exception is swallowed, so the tab
        /// keeps its previous values.
        /// </summary>
        private void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
        {
            try
            {
                if (realNode != null)
                {
                    realNode.Name = nodeInfo.DisplayName;
                    realNode.ImageResourceName = nodeInfo.ResourceImage;
                    // When OPEN_ALL_TREE is set, visibility is not copied. Tabs then keep whatever
                    // visibility they already had, which lets every section stay reachable.
                    if (!GLOBAL_SETTINGS.OPEN_ALL_TREE)
                    {
                        realNode.IsVisible = nodeInfo.IsVisible;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Maps a section TAG and a stud type to a preview image name, in the form prefix followed
        /// by suffix. The prefix comes from Ct, and for Wood also from Ft. For example, Ct Batting
        /// with tag DoorFraming and KingStud gives BattenDoorFraming_King_Studs. Each path inside
        /// the try returns, so the last line runs only when an exception is thrown.
        /// </summary>
        public string GetPreviewImage(string tag, StudType studType)
        {
            var sel = "";
            // Configuration types not listed, and Wood on a wall host, leave the prefix empty. A
            // wall with Ct Wood, tag WindowFraming and SillStud therefore gives
            // WindowFraming_Sill.
            switch (Ct)
            {

                case ConfigurationType.VerticalSiding:
                    sel = "VerticalSiding";
                    break;

                // Log and siding share the Log prefix. With Ct Siding, tag Nogging and
                // NoggingStud, the result is LogNogging.
                case ConfigurationType.WoodLog:
                case ConfigurationType.Siding:
                    sel = "Log";
                    break;
                case ConfigurationType.Batting:
                    sel = "Batten";
                    break;
                // Wood gets the Floor prefix on any non-wall host, roof included, since only
                // WallFrame is excluded. An instance from the parameterless constructor reports
                // FloorFrame and so also takes this prefix.
                case ConfigurationType.Wood:
                    {
                        if (Ft != FrameHostType.WallFrame)
                        {
                            sel = "Floor";
                        }
                        break;
                    }
                default:
                    break;
            }
            try
            {
                // A null tag matches none of the cases and goes to the default branch, which then
                // works from the stud type alone.
                switch (tag)
                {
                    case "OpeningFraming":
                    case "WindowFraming":
                        switch (studType)
                        {
                            case StudType.HeaderStud:
                                return sel + "WindowFraming_Header";

                            case StudType.KingStud:
                                return sel + "WindowFraming_King_Studs";
                            case StudType.SillStud:
                                return sel + "WindowFraming_Sill";
                            case StudType.TrimmerStud:
                                return sel + "WindowFraming_Trimmer_Studs";
                            case StudType.TopTrimmerStud:
                                return sel + "WindowFraming_Top_Trimmer_Studs";
                            case StudType.BottomCripleStud:
                                return sel + "WindowFraming_Bottom_Cripple_Studs";
                            case StudType.TopCrippleStud:
                                return sel + "WindowFraming_Top_Cripple_Studs";
                            case StudType.BottomTrimmerStud:
                                return sel + "WindowFraming_Bottom_Trimmer_Studs";
                            case StudType.TopSupportHeaderStud:
                                return sel + "WindowFraming_Header";
                        }
                        // Stud types with no window case fall back to the WindowFraming node's own
                        // preview name, which is used as stored, without the prefix.
                        return WindowFraming.PreviewResourceImage;
                    case "DoorFraming":
                        switch (studType)
                        {
                            case StudType.HeaderStud:
                                return sel + "DoorFraming_Header";
                            case StudType.SillStud:
                                // A door sill uses the window sill image, since no door-specific
                                // sill name is produced. The top support header maps to the same
                                // header image as HeaderStud.
                                return sel + "WindowFraming_Sill";

                            case StudType.KingStud:
                                return sel + "DoorFraming_King_Studs";
                            case StudType.TrimmerStud:
                                return sel + "DoorFraming_Trimmer_Studs";
                            case StudType.TopTrimmerStud:
                                return sel + "DoorFraming_Top_Trimmer_Studs";
                            case StudType.TopCrippleStud:
                                return sel + "DoorFraming_Top_Cripple_Studs";
                            case StudType.TopSupportHeaderStud:
                                return sel + "DoorFraming_Header";
                        }
                        return DoorFraming.PreviewResourceImage;
                    // For every other tag, the stud type alone picks the image, except that
                    // BottomStud also looks at the tag.
                    default:
                        switch (studType)
                        {
                            case StudType.TopStud:
                                return sel + "WallFraming_Top_Plate";
                            case StudType.BottomStud:
                                {
                                    // The tag chooses between the cut and uncut bottom plate
                                    // images. Tags other than these two give the plain bottom
                                    // plate image.
                                    switch (tag)
                                    {
                                        case "Bottom_Plate_Cut":
                                            return sel + "WallFraming_Bottom_Plate_Cut";
                                        case "Bottom_Plate__Not_Cut":
                                            return sel + "WallFraming_Bottom_Plate__Not_Cut";
                                        default:
                                            return sel + "WallFraming_Bottom_Plate";
                                    }
                                }
                            case StudType.NoggingStud:
                                // The tag itself becomes the image suffix. With Ct VerticalSiding
                                // and tag Nogging2 the result is VerticalSidingNogging2, so every
                                // nogging tag needs an image with that exact name.
                                return sel + tag;
                            case StudType.VerticalStud:
                                return sel + "WallFraming_Vertical_Stud";
                            // Free-end studs and any stud type not listed share the prefixed
                            // OpeningFrame image.
                            case StudType.WallEndFEnd:
                            default:
                                return sel + "OpeningFrame";

                        }
                }
            }
            catch
            {
            }
            // Reached only when the switch above throws. It returns the OpeningFraming node's
            // stored preview name.
            return OpeningFraming.PreviewResourceImage;
        }

        /// <summary>
        /// Renames the rule items under each tab using the stud type name for the current Ct and
        /// material, falling back to each item's GroupName. Nogging items get an index suffix. For
        /// double-tab opening providers, the nested item lists are renamed the same way. Every tab
        /// and every nested pass has its own try, so one failure leaves the other tabs renamed.
        /// </summary>
        public void SetTabNames(ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs, StructuralMaterialType mt)
        {
            try
            {
                if (treeTabs != null)
                {
                    foreach (var tab in treeTabs)
                    {
                        try
                        {
                            // Tabs with null providers, and tabs tagged as details, vertical
                            // holes, additional details or horizontal additional elements, are
                            // left with their existing item names.
                            if (tab?.RuleParamProvider != null && tab.TAG != "DetailsOnHorElements" && tab.TAG != "VerHoleElements" && tab.TAG != "DetailsOnStud" && tab.TAG != "AdditionalDetails" && tab.TAG != "HorAdditionalElements")
                            {
                                foreach (var item in tab.RuleParamProvider)
                                {
                                    if (item.TAG != "CustomDisplayName")
                                    {
                                        // These three item TAGs keep their own DisplayName at this
                                        // level. They can still have nested items renamed below,
                                        // because the nested pass only checks CustomDisplayName.
                                        if (item.TAG != "CustomHeaderSill" && item.TAG != "JoinedOpeningBottomTrimmer" && item.TAG != "JoinedTrimmerCustomType")
                                        {
                                            var name = GetTabName(Ct, item.TAG, item.GroupName, item.StudsType, mt);
                                            // NoggingInfoVM is tested before NoggingBlockVm, and
                                            // each gets a suffix from its own index method
                                            // appended to the looked-up name. Any other item gets
                                            // the bare name.
                                            if (item is NoggingInfoVM ninfo)
                                            {
                                                item.DisplayName = name + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(ninfo.Index);
                                            }
                                            else if (item is NoggingBlockVm nVitem)
                                            {
                                                item.DisplayName = name + nVitem.GetIndexString();
                                            }
                                            else
                                            {
                                                item.DisplayName = name;
                                            }
                                        }

                                        
                                        // Opening providers hold further item lists inside rule
                                        // parameter values. Only values that are
                                        // ObservableCollectionEx<IRuleParameterExtendedProvider>
                                        // are walked, and other value types are skipped.
                                        if (item is DoubleTabOpeningRuleParameterProviderBase openInfo)
                                        {
                                            try
                                            {
                                                foreach (var inteditem in openInfo.RuleParameters)
                                                {
                                                    if (inteditem.ValueObject is ObservableCollectionEx<IRuleParameterExtendedProvider> openlist)
                                                    {
                                                        foreach (var item2 in openlist)
                                                        {
                                                            // The nested filter is narrower than the outer one.
                                                            // Null items and the CustomHeaderSill and
                                                            // CustomDisplayName TAGs are skipped, while
                                                            // JoinedOpeningBottomTrimmer and
                                                            // JoinedTrimmerCustomType are renamed at this level.
                                                            if (item2 != null && item2.TAG != "CustomHeaderSill" && item2.TAG != "CustomDisplayName")
                                                            {
                                                                var name = GetTabName(Ct, item2.TAG, item2.GroupName, item2.StudsType, mt);
                                                                if (item2 is NoggingInfoVM ninfo)
                                                                {
                                                                    item2.DisplayName = name + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(ninfo.Index);
                                                                }
                                                                else if (item2 is NoggingBlockVm nVitem)
                                                                {
                                                                    item2.DisplayName = name + nVitem.GetIndexString();
                                                                }
                                                                else
                                                                {
                                                                    item2.DisplayName = name;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            catch
                                            {
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Returns the name StudTypeUtilities gives for the stud type, configuration, material and
        /// tab tag. It falls back to defaultValue when the stud type is INVALID, when the returned
        /// name is null or whitespace, or when the lookup throws.
        /// </summary>
        string GetTabName(ConfigurationType ct, string tabTag, string defaultValue, StudType st, StructuralMaterialType mt)
        {
            try
            {
                // INVALID skips the lookup entirely, so an item without a stud type always shows
                // its GroupName.
                if (st != StudType.INVALID)
                {
                    var studTypeName = StudTypeUtilities.GetEnumName(st, ct, mt, tabTag);
                    if (!string.IsNullOrWhiteSpace(studTypeName))
                    {
                        return studTypeName;
                    }
                }
            }
            catch
            {
            }
            // SetTabNames passes the item's GroupName here. A blank lookup result therefore leaves
            // the caption as that group name rather than empty.
            return defaultValue;
        }

    }
}
