/*
 * Holds a common theme resource set plus a lookup from theme type to its own set, with Light and
 * Dark entries filled in by the constructor.
 */
using System.Collections.Generic;

namespace DraneNex.Wpf.Styles
{
    internal class AvailableThemeResources
    {
        public IThemeResources CommonResources { get; set; }
        public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = new Dictionary<ThemeType, IThemeResources>();

        public AvailableThemeResources()
        {
            CommonResources = new CommonTheme();
            // Add throws on a repeated key, so each theme type maps to one set.
            ThemesResources.Add(ThemeType.Light, new LightTheme());
            ThemesResources.Add(ThemeType.Dark, new DarkTheme());
        }
    }
}
