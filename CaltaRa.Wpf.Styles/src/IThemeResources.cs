/*
 * Empty internal interface implemented by CommonTheme, DarkTheme and LightTheme.
 */
namespace CaltaRa.Wpf.Styles;

internal interface IThemeResources
{
}
