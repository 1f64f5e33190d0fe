/*
 * Loads and saves one on/off flag for dynamic assembly updates as an XML file in application data.
 * Saving also pushes the new values to a global settings holder, when that holder exists. Both
 * loading and saving swallow their errors.
 */
using DraneNex.Utilities;

namespace DraneNex.Revit.FramingExtensions4D.Classes.WorkShop.Managers
{
    public class AssembliesDynamicUpateSettings
    {
        private static readonly string _fileName = "AssembliesDynamicUpateSettings.xml";

        public bool EnableDynamicUpdate
        {
            get => _enableDynamicUpdate;
            set => _enableDynamicUpdate = value;
        }

        private bool _enableDynamicUpdate;

        public static AssembliesDynamicUpateSettings Get()
        {
            try
            {
                if(AppDomainUtils.ApplicationData.DeserializeXml(typeof(AssembliesDynamicUpateSettings), _fileName)
                    is AssembliesDynamicUpateSettings result)
                {
                    return result;
                }
            }
            catch
            {

            }

            // If deserialization throws or returns some other type, a new default instance is
            // returned, so the flag is false.
            return new AssembliesDynamicUpateSettings();
        }

        public void Persist()
        {
            try
            {
                AppDomainUtils.ApplicationData.SerializeXml(this, _fileName);

                // The file is written first; the global holder is updated only if it is set, and
                // an exception from either step is silently ignored.
                if (GLOBAL_STATE.SMART_ASSEMBLIES_DYNAMIC_SETTINGS is { })
                {
                    GLOBAL_STATE.SMART_ASSEMBLIES_DYNAMIC_SETTINGS.ApplyDynamicSettings(this);
                }
            }
            catch
            {

            }
        }
    }
}
