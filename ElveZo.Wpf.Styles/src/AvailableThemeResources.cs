/*
 * Builds the shared resources plus a lookup of light and dark theme resources keyed by theme type.
 */
using System.Collections.Generic;

namespace ElveZo.Wpf.Styles
{
    class AvailableThemeResources
    {
        public IThemeResources CommonResources { get; set; }
        public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } =
            new Dictionary<ThemeType, IThemeResources>();

        public AvailableThemeResources()
        {
            CommonResources = new CommonTheme();
            // Add throws on a repeated key, so each theme type maps to exactly one resource set.
            ThemesResources.Add(ThemeType.Light, new LightTheme());
            ThemesResources.Add(ThemeType.Dark, new DarkTheme());
        }
    }
}
