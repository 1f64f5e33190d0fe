/*
 * Gives a tree tab two pictures, a 2D one in TabInnerImage and a 3D one in TabOutterImage, and
 * swaps them while the mouse is over a caption. Subclasses set BaseImagePath and BaseImageName and
 * then call SetDefaultImages. Every path is built from the folder given by GetBaseImagePath, the
 * base name, a _2D or _3D part, an optional suffix and .png. MouseEnterCommand passes a hovered
 * caption to MouseEnter, which applies its image suffixes, and MouseLeaveCommand restores the
 * defaults. The folder is chosen from GLOBAL_STATE on every call, so the images follow the host
 * type and tool in effect at that moment.
 */
using DraneNex.CommonControls.UI.TreeConfiguration.Classes;
using DraneNex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Base;
using DraneNex.Wpf.Extensions.Base;
using DraneNex.Wpf.Extensions.EventsHandlers.WeakAction;
using System;
using System.Windows.Input;
using System.Xml.Serialization;

namespace DraneNex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class MouseMoveChangeImageTabBase : TreeViewTabProviderWithAddRemove
    {
        private ICommand _mouseEnterCommand;
        private ICommand _mouseLeaveCommand;
        public int SelectedTypeTabIndex { get; set; }
        public string BaseImagePath = "";
        public string BaseImageName = "";

        public MouseMoveChangeImageTabBase() : base(null, null)
        {
        }

        public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction) : base(addTabAction, removeTabAction)
        {

        }


        /// <summary>
        /// Reads BaseImagePath and BaseImageName, so subclasses call it only after setting both.
        /// The empty argument selects the paths without a suffix.
        /// </summary>
        public void SetDefaultImages()
        {
            SetSecondaryImage("");
            SetPrimaryImage("");
        }

        /// <summary>
        /// A blank or whitespace-only suffix gives the plain 3D picture. For example, BaseImageName
        /// CNC_Mark_Tab with suffix A gives CNC_Mark_Tab_3D_A.png after the folder, and with no
        /// suffix it gives CNC_Mark_Tab_3D.png.
        /// </summary>
        void SetSecondaryImage(string parameter)
        {

            if (!string.IsNullOrWhiteSpace(parameter))
            {
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D_" + parameter + ".png";
            }
            else
            {
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D.png";

            }
        }

        /// <summary>
        /// Replaces the standard image root inside BaseImagePath with a variant root. A non-wood
        /// host type gives ImagesFloorMetal with the steel tool or ImagesFloorWood without it, and
        /// a wood host with the steel tool gives ImagesM. Paths containing NonSheathingParts make
        /// the same choice under the NonSheathingParts root. In every other case, or when the root
        /// is not found in the path, BaseImagePath is returned unchanged. For example, with a wood
        /// host and the steel tool, ...Resources\\Images\\Tabs\\CNC\\ becomes
        /// ...Resources\\ImagesM\\Tabs\\CNC\\.
        /// </summary>
        private string GetBaseImagePath()
        {
            string basePath = "pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images";
            if (BaseImagePath.Contains("NonSheathingParts"))
            {
                basePath = "pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images";
                if (GLOBAL_STATE.FRAME_HOST_TYPE != HostType.Wood)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return BaseImagePath.Replace(basePath, "pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorMetal");
                    }
                    return BaseImagePath.Replace(basePath, "pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorWood");
                }
                if (GLOBAL_STATE.IsSteelTool())
                {
                    return BaseImagePath.Replace(basePath, "pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesM");
                }
            }
            else
            {

                if (GLOBAL_STATE.FRAME_HOST_TYPE != HostType.Wood)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return BaseImagePath.Replace(basePath, "pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorMetal");
                    }
                    return BaseImagePath.Replace(basePath, "pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorWood");
                }
                if (GLOBAL_STATE.IsSteelTool())
                {
                    return BaseImagePath.Replace(basePath, "pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesM");
                }
            }
            return BaseImagePath;
        }

        /// <summary>
        /// Uses the same scheme as SetSecondaryImage but with _2D, and writes TabInnerImage.
        /// </summary>
        void SetPrimaryImage(string parameter)
        {
            if (!string.IsNullOrWhiteSpace(parameter))
            {
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D_" + parameter + ".png";
            }
            else
            {
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D.png";

            }
        }

        /// <summary>
        /// Each command is created on first read and then kept; XmlIgnore keeps it out of XML
        /// serialization.
        /// </summary>
        [XmlIgnore]
        public ICommand MouseEnterCommand
        {
            get { return _mouseEnterCommand ?? (_mouseEnterCommand = new RelayCommandWithRS(MouseEnter)); }
            set { _mouseEnterCommand = value; }
        }
        [XmlIgnore]
        public ICommand MouseLeaveCommand
        {
            get { return _mouseLeaveCommand ?? (_mouseLeaveCommand = new RelayCommandWithRS(MouseLeave)); }
            set { _mouseLeaveCommand = value; }
        }
        /// <summary>
        /// Only a View.UiGroupCaption parameter changes the images; null or any other type leaves
        /// them as they are. A blank image field on the caption falls back to the default picture
        /// for that view, so a caption that sets only DisplayImage shows its 2D variant next to the
        /// default 3D picture. Exceptions are caught and dropped.
        /// </summary>
        private void MouseEnter(object param)
        {
            try
            {
                if (param != null) // Ensure the parameter is not null
                {
                    var tag = param as View.UiGroupCaption;
                    if (tag != null)
                    {
                        if (!string.IsNullOrWhiteSpace(tag.DisplayImage))
                        {
                            SetPrimaryImage(tag.DisplayImage);
                        }
                        else
                        {
                            SetPrimaryImage("");

                        }
                        if (!string.IsNullOrWhiteSpace(tag.DisplayImageSecondary))
                        {
                            SetSecondaryImage(tag.DisplayImageSecondary);
                        }
                        else
                        {
                            SetSecondaryImage("");
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Leaving a caption always returns both pictures to their defaults, whatever was shown
        /// before.
        /// </summary>
        private void MouseLeave(object param)
        {
            SetDefaultImages();
        }
    }
}
