/*
 * Holds one shared resource set plus one set per theme type, filled once when constructed.
 */
namespace CaltaRa.Wpf.Styles;

internal class AvailableThemeResources
{
    public IThemeResources? CommonResources { get; set; }
    public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = new Dictionary<ThemeType, IThemeResources>();
    public AvailableThemeResources()
    {
        CommonResources = new CommonTheme();

        // Dictionary.Add throws on a repeated key, so each theme type appears only once.
        ThemesResources.Add(ThemeType.Light, new LightTheme());
        ThemesResources.Add(ThemeType.Dark, new DarkTheme());
    }
}
