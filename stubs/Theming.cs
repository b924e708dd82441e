// Stand-in for the maker's theming, which can't be had here: a registry of theme names by control
// type, filled by the host application.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public class Theme
    {
        public Theme(string themeName)
        {
            this.ThemeName = themeName;
        }

        public string ThemeName { get; private set; }
    }

    public class ThemeList : List<Theme>
    {
        public ThemeList(IEnumerable<string> themeNames)
            : base(themeNames.Distinct().Select(name => new Theme(name)))
        {
        }
    }

    public static class ThemeResolutionService
    {
        private static readonly List<KeyValuePair<Type, string>> registrations = new List<KeyValuePair<Type, string>>();

        /// <summary>
        /// Makes the theme available to controls of the given type.
        /// </summary>
        public static void RegisterTheme(Type controlType, string themeName)
        {
            registrations.Add(new KeyValuePair<Type, string>(controlType, themeName));
        }

        public static ThemeList GetAvailableThemes()
        {
            return new ThemeList(registrations.Select(registration => registration.Value));
        }

        public static ThemeList GetAvailableThemes(Control control)
        {
            return new ThemeList(registrations.Where(registration => registration.Key == control.GetType()).Select(registration => registration.Value));
        }
    }
}
