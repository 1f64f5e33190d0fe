/*
 * Keeps string settings as named data slots on the current AppDomain, so code loaded into that
 * domain shares them without passing objects around. SetValue stores a value and GetValue reads
 * it. GetValue falls back to a supplied default when the slot is unset or null, or when reading
 * throws. Most other members are fixed-key wrappers around this pair. InitAppDomain stores the
 * language, help link, product and subproduct; until those slots are set, ApplicationData's path
 * methods fall back to their resource defaults.
 */
using System;
using Ac.Products;

using DraneNex.ProgressBar;
using DraneNex.Utilities.WebUtils;
using System.Windows.Markup;


namespace DraneNex.Utilities.AppDomainUtils
{
    public class ConfigAppDomain
    {
        /// <summary>
        /// Slot names for the desired language and the dock vendor values. As public static fields
        /// they can be reassigned, which changes the slot that later reads and writes use.
        /// </summary>
        public static string DesiredLanguageDomainKey = "SmartDockDesiredLanguage";
        public static string SmartDockVendorPanelNameDomainKey = "SmartDockVendorPanelName";
        public static string SmartDockVendorDomainKey = "SmartDockVendorDomainValue";

        /// <summary>
        /// Reads the LibraryPathFull slot; the result is empty when the slot is unset.
        /// </summary>
        public static string GetComponentLibaryPathToMetricOrImperial()
        {
            return GetValue("PelreLiaRevitBidExtentionsE58.LibraryPathFull", "");
        }

        [System.Obsolete("use SetComponentLibaryPathDomain")]
        public static void SetComponentLibaryPath(string path)
        {
            try
            {
                SetValue("PelreLiaRevitBidExtentionsE58.LibraryPath", path);
            }
            catch
            {
            }
        }

        [System.Obsolete("use GetComponentLibaryPathDomain")]
        public static string GetComponentLibaryPath()
        {
            return GetValue("PelreLiaRevitBidExtentionsE58.LibraryPath", "");
        }

        public static void SetComponentLibaryPathDomain(string path)
        {
            try
            {
                SetValue("DraneNex.Domain.LibraryPath", path);
            }
            catch
            {
            }
        }

        public static string GetComponentLibaryPathDomain()
        {
            try
            {
                return GetValue("DraneNex.Domain.LibraryPath", "");
            }
            catch
            {
            }
            return "";
        }

        public static string GetComponentDataFolderPathDomain()
        {
            try
            {
                return GetValue("Ac.Domain.DataFolderPath", "");
            }
            catch
            {
            }
            return "";
        }

        /// <summary>
        /// Exceptions are swallowed, so a failed write leaves the slot unchanged without any sign.
        /// </summary>
        public static void SetValue(string code, string value)
        {
            try
            {
                AppDomain.CurrentDomain.SetData(code, value);
            }
            catch
            {
            }
        }

        /// <summary>
        /// The stored object comes back through ToString, and values stored by SetValue are
        /// strings, so they round-trip unchanged. A slot holding null, or never set, yields
        /// defaultValue, and so does any exception.
        /// </summary>
        public static string GetValue(string code, string defaultValue)
        {
            try
            {
                object obj = AppDomain.CurrentDomain.GetData(code);
                if (obj != null)
                {
                    return obj.ToString();
                }
                return defaultValue;
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// An exact, case-sensitive match of either slot against "DOCUMENTATION". Unset slots read
        /// as "" and so give false.
        /// </summary>
        public static bool IsSmartDocumentation()
        {
            if (GetValue("ApplicationData_SubProductE58", "") == "DOCUMENTATION" ||
                GetValue("ApplicationData_SubProductE58CLT", "") == "DOCUMENTATION")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True when the subproduct slot is exactly "CLT" or "OAK"; any other value, including an
        /// unset slot, gives false.
        /// </summary>
        public static bool IsWoodFramingClt()
        {
            if (GetValue("ApplicationData_SubProductE58", "") == "CLT" ||
                GetValue("ApplicationData_SubProductE58", "") == "OAK")
            {
                return true;
            }
            return false;
        }

        public static bool IsWoodFramingCltOrSmartDocumentation()
        {
            if (IsWoodFramingClt())
            {
                return true;
            }
            if (IsSmartDocumentation())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The four slots are set first, then the progress bar's cancel button is hidden and the
        /// active function cleared. SetValue swallows its own errors, so a throw from
        /// Progress.HideCancelButton is the step the catch here can stop, and then the active
        /// function is not reset.
        /// </summary>
        public static void InitAppDomain(string LocalizationLanguage,
                                                    string ApplicationData_ProductE58,
                                                    string ApplicationData_SubProductE58,
                                                    string HelpURL)
        {
            try
            {
                SetValue("PelreLiaRevitBidExtentionsE58.LocalizationLanguage", LocalizationLanguage);
                SetValue("PelreLiaRevitBidExtentionsE58.HelpURL", HelpURL);
                SetValue("ApplicationData_ProductE58", ApplicationData_ProductE58);
                SetValue("ApplicationData_SubProductE58", ApplicationData_SubProductE58);
                Progress.HideCancelButton();

                SetValue("PelreLiaRevitBidExtentionsE58.ActiveFunction", "");
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// The display name is set even when the base initialization fails, because that failure is
        /// swallowed.
        /// </summary>
        public static void InitAppDomain(string LocalizationLanguage,
                                                    string ApplicationData_ProductE58,
                                                    string ApplicationData_SubProductE58,
                                                    string HelpURL, string ComponentDisplayName)
        {
            InitAppDomain(LocalizationLanguage, ApplicationData_ProductE58, ApplicationData_SubProductE58, HelpURL);
            SetComponentDisplayName(ComponentDisplayName);
        }

        public static void SetComponentDisplayName(string ComponentDisplayName)
        {
            SetValue("PelreLiaRevitBidExtentionsE58.ComponentDisplayName", ComponentDisplayName);
        }

        public static void SetComponentName(string componentName)
        {
            SetValue("PelreLiaRevitBidExtentionsE58.ComponentName", componentName);
        }

        public static string GetComponentDisplayName()
        {
            return GetValue("PelreLiaRevitBidExtentionsE58.ComponentDisplayName", "");
        }

        public static void SetActiveFunction(string value)
        {
            SetValue("PelreLiaRevitBidExtentionsE58.ActiveFunction", value);
        }

        public static string GetActiveFunction()
        {
            return GetValue("PelreLiaRevitBidExtentionsE58.ActiveFunction", "");
        }

        /// <summary>
        /// When the slot is unset, a fixed component name is returned rather than an empty string.
        /// </summary>
        public static string GetComponentName()
        {
            return GetValue("PelreLiaRevitBidExtentionsE58.ComponentName", "tools4revit");
        }

        public static void SetDisplayVersion(string displayVersion)
        {
            SetValue("PelreLiaRevitBidExtentionsE58.DisplayVersion", displayVersion);
        }


        public static string GetDisplayVersion()
        {
            return GetValue("PelreLiaRevitBidExtentionsE58.DisplayVersion", "");
        }

        public static void SetComponentProgramDataForlder(string programDataForlder)
        {
            SetValue("PelreLiaRevitBidExtentionsE58.ProgramDataForlder", programDataForlder);
        }

        public static string GetComponentProgramDataForlder()
        {
            return GetValue("PelreLiaRevitBidExtentionsE58.ProgramDataForlder", "");
        }

        /// <summary>
        /// Opens the help link only when one is stored; a failure to open it is swallowed.
        /// </summary>
        public static void ShowHelp()
        {
            try
            {
                string url = GetHelpUrl();
                // GetHelpUrl defaults to "", so an empty URL means no help link was stored.
                if (!string.IsNullOrEmpty(url))
                {
                    HttpLinkLauncher.OpenLink(url);
                }
            }
            catch (Exception)
            {
            }
        }

        public static string GetHelpUrl(string defaultValue = "")
        {
            return GetValue("PelreLiaRevitBidExtentionsE58.HelpURL", defaultValue);
        }

        public static void SetComponentLibraryUnitType(string unitType)
        {
            try
            {
                SetValue("Ac.RevitTRME.Extentions.LibraryUnitType", unitType);
            }
            catch
            {
            }
        }

        public static string GetComponentLibraryUnitType()
        {
            try
            {
                return GetValue("Ac.RevitTRME.Extentions.LibraryUnitType", "");
            }
            catch
            {
            }
            return "";
        }


        /// <summary>
        /// Finds the component parameter keyed AppGuid and reads the slot named by its value plus
        /// HelpUrl; for example, value abc reads slot abcHelpUrl. Returns empty when the parameter
        /// is missing or blank, when the slot is blank, or when the lookup throws.
        /// </summary>
        public static string GetHelpAdress(Ac.Products.Component component)
        {
            try
            {
                Parameter param = component.Parameters.Find(x => x.Key == "AppGuid");
                if (param != null && !string.IsNullOrWhiteSpace(param.Value))
                {
                    string helpUrl = GetValue(param.Value + "HelpUrl", "");
                    if (!string.IsNullOrWhiteSpace(helpUrl))
                    {
                        return helpUrl;
                    }
                }
            }
            catch
            {
            }
            return string.Empty;
        }

        /// <summary>
        /// A null, empty or whitespace code is stored as "en".
        /// </summary>
        public static void SetDesiredLanguage(string twoLetterIsoLanguage)
        {
            if (string.IsNullOrWhiteSpace(twoLetterIsoLanguage))
            {
                twoLetterIsoLanguage = "en";
            }
            SetValue(DesiredLanguageDomainKey, twoLetterIsoLanguage);
        }

        public static string GetDesiredLanguage(string defaultValue = "en")
        {
            return GetValue(DesiredLanguageDomainKey, defaultValue);
        }

       
        public static string GetDockVendorDomainValue(string defaultValue)
        {
            return GetValue(SmartDockVendorDomainKey, defaultValue);
        }

        /// <summary>
        /// Falls back to a fixed panel name when no vendor panel name has been stored.
        /// </summary>
        public static string GetPanelNameBySmartDock()
        {
            return GetValue(SmartDockVendorPanelNameDomainKey, "TOOLS 4 BIM");
        }

    }
}
