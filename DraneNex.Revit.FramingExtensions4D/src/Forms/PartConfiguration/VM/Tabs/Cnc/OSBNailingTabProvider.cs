/*
 * Defines three CNC nailing tabs that share one image set. Each sets the CNC image folder and the
 * CNC_Nailing_Tab1 base name and then calls SetDefaultImages, so all three show the same default
 * 2D and 3D pictures. CncNailingTab takes its caption and group box title from one fixed
 * localization key. The interior and exterior sheathing tabs take both keys and both fallback
 * texts from their caller, and they differ from each other only in their tag.
 */
using DraneNex.CommonControls.UI.TreeConfiguration.Classes;
using DraneNex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Base;
using DraneNex.Wpf.Extensions.Base;
using DraneNex.Wpf.Extensions.EventsHandlers.WeakAction;
using DraneNex.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;

namespace DraneNex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class CncNailingTab : MouseMoveChangeImageTabBase
    {
        public CncNailingTab()
        {
            TAG = "CncNailingTab";
            DisplayName = DraneNex.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            // The group box title is looked up with the same key as the tab caption, so both show
            // the same text.
            GroupBoxDisplayName = DraneNex.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            BaseImagePath =
                "pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";
            SetDefaultImages();
        }

    }

    public class InteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// The first key and fallback pair gives the tab caption and the second pair gives the
        /// group box title; each pair is passed to FramingLocalizationUtils.GetString.
        /// </summary>
        public InteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault)
        {
            TAG = "InteriorSheatingNailingTab";
            DisplayName = DraneNex.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = DraneNex.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
            BaseImagePath =
                "pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";
            SetDefaultImages();

        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }

    }

    public class ExteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Built the same way as InteriorSheatingNailingTab, with the same images; only the tag
        /// value differs.
        /// </summary>
        public ExteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault)
        {
            TAG = "ExteriorSheatingNailingTab";
            DisplayName = DraneNex.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = DraneNex.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
            BaseImagePath =
                "pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";
            SetDefaultImages();

        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }

    }
}
