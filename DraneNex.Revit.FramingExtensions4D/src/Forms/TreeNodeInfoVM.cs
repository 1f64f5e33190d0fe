/*
 * Backs a tree-style settings window in which each node groups tab providers, and most tabs change
 * their images to match a shared settings object. The window view model subscribes
 * SettingsChangeed to change events on several parts of that settings object. TestInit then builds
 * the nodes and calls the handler once. The handler uses reflection to call each tab's
 * RefreshTabImages with the settings. Most of those methods build a file name from a fixed prefix
 * and suffix letters picked from the settings. Any exception along the way is swallowed, so a tab
 * just keeps its last image. TreeNodeInfoVM is a separate plain holder of name, image, tag and
 * visibility values.
 */
namespace DraneNex.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Plain data holder: the properties only read and write their backing fields and raise no
    /// change notification, so a bound view does not see later assignments. IsVisible starts true
    /// and TAG starts empty until the constructor sets it.
    /// </summary>
    public class TreeNodeInfoVM
    {
        private string _displayName;
        private string _resourceImage;
        private string _previewResourceImage;
        public string PreviewResourceImage
        {
            get => _previewResourceImage;
            set => _previewResourceImage = value;
        }

        private bool _isVisible = true;

        public  bool IsVisible
        {
            get => _isVisible;
            set => _isVisible = value;
        }

        public string DisplayName
        {
            get => _displayName;
            set => _displayName = value;
        }

        public string ResourceImage
        {
            get => _resourceImage;
            set => _resourceImage = value;
        }
        public string TAG = "";


        /// <summary>
        /// The parameter order is name, image, tag, preview image, which differs from the order of
        /// the properties, so check positional arguments when calling it.
        /// </summary>
        public TreeNodeInfoVM(string name, string imageResource, string tag,  string previewImageResource)
        {
            _displayName = name;
            _resourceImage = imageResource;
            _previewResourceImage = previewImageResource;
            TAG = tag;

        }
    }
    public class SmartAssembliesTreeWindowVM : DraneNex.CommonControls.UI.TreeConfiguration.Classes.TreeWindowVM
    {
        public Autodesk.Revit.DB.Document ProjectDocument { get; set; }
        public DraneNex.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig.SmartAssembliesSettingsVM SAS
        {
            get => _sas;
            set => _sas = value;
        }

        /// <summary>
        /// Starts as a fresh instance, but the constructor replaces it with the settings passed in,
        /// so SAS and the base class end up sharing one object.
        /// </summary>
        DraneNex.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig.SmartAssembliesSettingsVM _sas = new();

        /// <summary>
        /// The base constructor receives sas first. The body then hands sas the optional event
        /// aggregator, which may stay null, and hooks the change events before TestInit builds the
        /// tree.
        /// </summary>
        public SmartAssembliesTreeWindowVM(DraneNex.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig.SmartAssembliesSettingsVM sas, Prism.Events.IEventAggregator eventAggregator = null) : base(sas)
        {
            sas._eventAggregator = eventAggregator;
            _sas = sas;
            _sas.PropertyChanged += SettingsChangeed;
            // Any exception from this subscription is ignored, for example when part of the member
            // chain is null. The remaining subscriptions below still run, but priority item
            // changes then won't refresh the tab images.
            try
            {
                _sas.MainElementPriorities.Priorities.ItemPropertyChanged += SettingsChangeed;
            }
            catch
            {
            }
            // These changes go to VisibilityMainElement's own handler rather than to this class's
            // SettingsChangeed, so they do not refresh tab images here.
            _sas.VisibilityMainElement.PropertyChanged += _sas.VisibilityMainElement.SettingsChangeed;
            _sas.MainElementSplitOnEquality.PropertyChanged += SettingsChangeed;
            // Only items already in Priority at this point are hooked; items added to the list
            // later raise no refresh.
            _sas.DimesnionPrioritys.Priority.ForEach(x => x.PropertyChanged += SettingsChangeed);
            _sas.DimesnionPrioritys.NotePositioningSettings.PropertyChanged += SettingsChangeed;
            // This must run after the subscriptions. Its closing call to SettingsChangeed relies
            // on SAS being set, because it is SAS that gets passed to every tab.
            TestInit();
        }
        void TestInit()
        {
            var CommonDimensioningInView = new CommonDimensioningInViewTabProvider();
            var DimensioningRulesTab = new DimensioningRulesTabProvider();
            var NonStandartCutsTab = new NonStandartCutsTabProvider();
            var StandartCutsTab = new StandartCutsTabProvider();
            var OpeningsTab = new OpeningsTabProvider();
            var MeSlitOnEqualityTab = new MeSlitOnEqualityTabProvider();
            var SmartDimensions = new SmartDimensioningTabProvider();

            // Arguments are the display text, the node's tab providers and a tag string. The tab
            // list order is the order in which SettingsChangeed visits the tabs.
            var MainNode = new DraneNex.CommonControls.UI.TreeConfiguration.Classes.TreeViewNodeProvider(
                "Main Element Geometry",
                new()
                {
                    CommonDimensioningInView,
                    DimensioningRulesTab,
                    NonStandartCutsTab,
                    StandartCutsTab,
                    OpeningsTab,
                    MeSlitOnEqualityTab 
                },
                "MainElementGeometry"
                )
            {
                ImageResourceName = "pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\MainGeometry.png"

            };
            var SmartDiminesnionNode = new DraneNex.CommonControls.UI.TreeConfiguration.Classes.TreeViewNodeProvider(
                "Smart Dimensions",
                new()
                {
                    SmartDimensions
                },
                "SmartDimensions"
                )
                {
                    ImageResourceName = "pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\SmartDimensions.png"

                };
            // Nodes are visited in the order they are added to TreeNodes.
            TreeNodes.Add(MainNode);
            TreeNodes.Add(SmartDiminesnionNode);

            var DimensioningProirityTab = new DimensionPriorityTabProvider();
            var DimensinoingPriority = new DraneNex.CommonControls.UI.TreeConfiguration.Classes.TreeViewNodeProvider(
                "Dimensioning Priority & Notes",
                new()
                {
                    DimensioningProirityTab
                },
                "DimPriority"
                )
            {
                ImageResourceName = "pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\DimensioningPriority.png"
            };
            TreeNodes.Add(DimensinoingPriority);

            var NotePositioningTab = new NotePositioningTabProvider();
            var NotePositioningNode = new DraneNex.CommonControls.UI.TreeConfiguration.Classes.TreeViewNodeProvider(
                "Note Positioning",
                new()
                {
                    NotePositioningTab
                },
                "DimPriority"
                )
            {
                ImageResourceName = "pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\NotePositioning.png"
            };
            TreeNodes.Add(NotePositioningNode);
            // A first refresh with null arguments makes the tab images match the current settings
            // before any change event fires. This is safe because the handler never reads sender
            // or e.
            SettingsChangeed(null,null);
        }

        /// <summary>
        /// GetMethod finds a public instance method named RefreshTabImages, and tabs without one
        /// are skipped by the null-conditional call. The inner catch keeps one failing tab from
        /// stopping the others, including a lookup error if the name is overloaded. The outer catch
        /// covers failures while walking the collections themselves.
        /// </summary>
        public void SettingsChangeed(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            try
            {
                foreach (var node in TreeNodes)
                {
                    foreach (var tab in node.TabsProvider)
                    {
                        try
                        {
                            tab.GetType().GetMethod("RefreshTabImages")?.Invoke(tab, new object[] { SAS });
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
    }
    public class DimensionPriorityTabProvider : DraneNex.CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderBase
    {
        public DimensionPriorityTabProvider()
        {
            TAG = "DimensioningPriority";
            DisplayName = "Dimensioning Priority and Notes";
            TabOutterImage = "pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\DimensionPrioritySide.png";
            TabInnerImage = "pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\DimensioningPriority.png";
        }
        /// <summary>
        /// Find returns the first selected priority item. If none is selected, item is null, and
        /// reading item.Item throws inside the inner try. ImageName then keeps its base value, so
        /// the outer image still resets to DimensionPrioritySide.png.
        /// </summary>
        public void RefreshTabImages(DraneNex.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig.SmartAssembliesSettingsVM settings)
        {
            try
            {
                string ImageName = "DimensionPrioritySide";
                try
                {
                    // Only the first selected item counts. If several are selected, the rest are
                    // ignored.
                    var item = settings.DimesnionPrioritys.Priority.Find(x => x.IsSelected);

                    // Example: a selected HighHollows item gives DimensionPrioritySideHH.png.
                    // Hollows and HollowsDeductions share the HE suffix, while Axis and any type
                    // not listed keep the bare name.
                    switch (item.Item)
                    {
                        case DraneNex.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.DimensionableItemType.Hollows:
                        case DraneNex.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.DimensionableItemType.HollowsDeductions:
                            ImageName += "HE";
                            break;
                        case DraneNex.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.DimensionableItemType.Openings:
                            ImageName += "OO";
                            break;
                        case DraneNex.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.DimensionableItemType.HighHollows:
                            ImageName += "HH";
                            break;
                        case DraneNex.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.DimensionableItemType.Axis:
                            break;
                        case DraneNex.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.DimensionableItemType.TimberChamfer:
                            ImageName += "TD";
                            break;
                        case DraneNex.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.DimensionableItemType.StandartCuts:
                            ImageName += "SC";
                            break;
                        case DraneNex.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.DimensionableItemType.NonStandartCuts:
                            ImageName += "NC";
                            break;
                        case DraneNex.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.DimensionableItemType.ProhibitedCuts:
                            ImageName += "PC";
                            break;
                        case DraneNex.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.DimensionableItemType.RoundedBevels:
                            ImageName += "RB";
                            break;
                        case DraneNex.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.DimensionableItemType.WideStrapCuts:
                            ImageName += "WS";
                            break;
                        default:
                            break;
                    }
                }
                catch
                {

                }
                // Unlike the other tabs, this one changes its outer side image; its inner image
                // stays as set in the constructor.
                TabOutterImage = "pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\" + ImageName + ".png";
            }
            catch
            {

            }
        }

    }

    public class NotePositioningTabProvider : DraneNex.CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderBase
    {
        public NotePositioningTabProvider()
        {
            TAG = "NotesPositioning";
            DisplayName = "Note Positioning";
            TabOutterImage = "pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\NotePositioningSide.png";
        }
        /// <summary>
        /// Underline letters are added only when PutNoteUnderlines is true, in the fixed order T,
        /// B, L, R, followed by C for joined corners. Example: top and right underlines with joined
        /// corners give NotePositioningTRC.png. With underlines off but corners joined, the result
        /// is NotePositioningC.png.
        /// </summary>
        public void RefreshTabImages(DraneNex.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig.SmartAssembliesSettingsVM settings)
        {
            try
            {
                string ImageName = "NotePositioning";
                if (settings.DimesnionPrioritys.NotePositioningSettings.PutNoteUnderlines)
                {
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineTop)
                    {
                        ImageName += "T";
                    }
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineBottom)
                    {
                        ImageName += "B";
                    }
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineLeft)
                    {
                        ImageName += "L";
                    }
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineRight)
                    {
                        ImageName += "R";
                    }
                }
                if (settings.DimesnionPrioritys.NotePositioningSettings.JoinDimensionCorners)
                {
                    ImageName += "C";
                }
                ImageName += ".png";

                // The inner image is set as a relative path here, while the constructors set
                // images as pack URIs.
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + ImageName;

            }
            catch
            {

            }
        }

    }

    public class OpeningsSettings
    {
        string CurrentNode = "Main";
        string CurrentTab = "InView";
        public OpeningsSettings()
        {

        }
    }

    public class CommonDimensioningInViewTabProvider : DraneNex.CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderBase
    {
        public CommonDimensioningInViewTabProvider()
        {
            TAG = "CommonDimensioningInView";
            DisplayName = "Common Dimensioning in View";
            TabOutterImage = "pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\CommonDimensioningSide.png";
        }
        /// <summary>
        /// Letters follow the fixed order F, S, B, one for each of Front, Side and Back that
        /// returns true. Example: Front and Back only give CommonDimensioningFB.png, and none give
        /// CommonDimensioning.png.
        /// </summary>
        public void RefreshTabImages(DraneNex.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig.SmartAssembliesSettingsVM settings)
        {
            try
            {
                string ImageName = "CommonDimensioning";
                if (settings.MainElementPriorities.Front())
                {
                    ImageName += "F";
                }
                if (settings.MainElementPriorities.Side())
                {
                    ImageName += "S";
                }
                if (settings.MainElementPriorities.Back())
                {
                    ImageName += "B";
                }
                ImageName += ".png";

                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + ImageName;

            }
            catch
            {

            }
        }
    }
    public class DimensioningRulesTabProvider : DraneNex.CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderBase
    {
        public DimensioningRulesTabProvider()
        {
            TAG = "DimensioningRules";
            DisplayName = "Dimensioning Rules";
            TabOutterImage = "pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\DimensioningRulesSide.png";
        }
        /// <summary>
        /// Both tests compare the same value, so at most one suffix is added. A positioning rule
        /// other than these two leaves DimensioningRules.png.
        /// </summary>
        public void RefreshTabImages(DraneNex.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig.SmartAssembliesSettingsVM settings)
        {
            try
            {
                string ImageName = "DimensioningRules";
                if (settings.PositioningRule == DraneNex.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations.DimensionPositioningRules.PinnedToFrameEnds)
                {
                    ImageName += "TL";
                }
                if (settings.PositioningRule == DraneNex.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations.DimensionPositioningRules.ReferededToAxis)
                {
                    ImageName += "NS";
                }

                ImageName += ".png";

                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + ImageName;

            }
            catch
            {

            }
        }
    }
    public class NonStandartCutsTabProvider : DraneNex.CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderBase
    {
        public NonStandartCutsTabProvider()
        {
            TAG = "NonStandartCuts";
            DisplayName = "NonStandardCuts";
            TabOutterImage = "pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\NonStandartCutsSide.png";
        }
        /// <summary>
        /// The rule suffix comes first, then J. Example: ReferededToAxis with JoinNonStandartCuts
        /// on gives NonStandartCutsNSJ.png.
        /// </summary>
        public void RefreshTabImages(DraneNex.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig.SmartAssembliesSettingsVM settings)
        {
            try
            {
                string ImageName = "NonStandartCuts";
                if (settings.PositioningRule == DraneNex.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations.DimensionPositioningRules.PinnedToFrameEnds)
                    ImageName += "TL";
                else if(settings.PositioningRule == DraneNex.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations.DimensionPositioningRules.ReferededToAxis)
                    ImageName += "NS";
                if (settings.JoinNonStandartCuts)
                    ImageName += "J";
                ImageName += ".png";

                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + ImageName;

            }
            catch
            {

            }
        }
    }
    public class StandartCutsTabProvider : DraneNex.CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderBase
    {
        public StandartCutsTabProvider()
        {
            TAG = "StandartCuts";
            DisplayName = "StandardCuts";
            TabOutterImage = "pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\StandartCutsSide.png";
        }
        public void RefreshTabImages(DraneNex.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig.SmartAssembliesSettingsVM settings)
        {
            try
            {
                string ImageName = "StandartCuts";

                if (settings.PositioningRule == DraneNex.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations.DimensionPositioningRules.PinnedToFrameEnds)
                    ImageName += "TL";
                else if(settings.PositioningRule == DraneNex.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations.DimensionPositioningRules.ReferededToAxis)
                    ImageName += "NS";
                // JALL takes precedence, so JoinStandartCuts is not checked when the combined join
                // is on. Example: PinnedToFrameEnds with both flags on gives
                // StandartCutsTLJALL.png.
                if(settings.JoinStandartAndNonStandartCuts)
                    ImageName += "JALL";
                else if(settings.JoinStandartCuts)
                    ImageName += "J";

                ImageName += ".png";

                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + ImageName;

            }
            catch
            {

            }
        }
    }
    public class OpeningsTabProvider : DraneNex.CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderBase
    {
        public OpeningsTabProvider()
        {
            TAG = "Openings";
            DisplayName = "Openings";
            TabOutterImage = "pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\OpeningsSide.png";
        }
        /// <summary>
        /// The name is built from the rule suffix, then an optional J, then exactly one of DO or
        /// DC. Example: ReferededToAxis, joined openings and a threshold of 5 give
        /// OpeningsNSJDO.png.
        /// </summary>
        public void RefreshTabImages(DraneNex.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig.SmartAssembliesSettingsVM settings)
        {
            try
            {
                string ImageName = "Openings";
                if (settings.PositioningRule == DraneNex.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations.DimensionPositioningRules.PinnedToFrameEnds)
                {
                    ImageName += "TL";
                }else if (settings.PositioningRule == DraneNex.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations.DimensionPositioningRules.ReferededToAxis)
                {
                    ImageName += "NS";
                }
                if (settings.JoinOpeningsInOneLine)
                {
                    ImageName += "J";
                }
                // The comparison is strict, so a threshold of exactly 4 still gives DC.
                if (settings.CutIsOpeningIfBiggerThen > 4)
                {
                    ImageName += "DO";
                }
                else
                {
                    ImageName += "DC";
                }
                ImageName += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + ImageName;
            }
            catch
            {

            }
        }
    }


    public class MeSlitOnEqualityTabProvider : DraneNex.CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderBase
    {
        public MeSlitOnEqualityTabProvider()
        {
            TAG = "MESlitOnEquality";
            DisplayName = "Split Dimensions on Equality";
            TabOutterImage = "pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\JointDimensionsSide.png";
        }
        public void RefreshTabImages(DraneNex.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig.SmartAssembliesSettingsVM settings)
        {
            try
            {
                string ImageName = "JointDimensions";

                // SplitDimensionsOnEquality on gives JointDimensionsJ.png; otherwise the result is
                // JointDimensions.png.
                if (settings.MainElementSplitOnEquality.SplitDimensionsOnEquality)
                    ImageName += "J";

                ImageName += ".png";

                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + ImageName;

            }
            catch
            {

            }
        }
    }
    public class SmartDimensioningTabProvider : DraneNex.CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderBase
    {
        public SmartDimensioningTabProvider()
        {
            TAG = "SmartDimensioningTabTemplate";
            // Unlike the other tabs, the display name comes from a localization lookup by key
            // rather than a literal.
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionSmartDimensions");

            TabOutterImage = "pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\SmartDimensionsSide.png";
            TabInnerImage = "pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\SmartDimensionsBottom.png";
        }
        /// <summary>
        /// The method is empty, so the reflective refresh finds it and does nothing; both images
        /// keep the values set in the constructor.
        /// </summary>
        public void RefreshTabImages(DraneNex.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig.SmartAssembliesSettingsVM settings)
        {
        }
    }
}
