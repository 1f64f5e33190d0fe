namespace DraneNex.Utilities.Properties
{
    /// <summary>
    /// Strongly typed access to Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan is null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("DraneNex.Utilities.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        internal static string ApplicationData_ProductE58 => ResourceManager.GetString("ApplicationData_ProductE58", Culture);

        internal static string ApplicationData_SubProductE58 => ResourceManager.GetString("ApplicationData_SubProductE58", Culture);
    }
}
