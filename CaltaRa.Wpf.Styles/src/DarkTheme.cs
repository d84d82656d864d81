/*
 * Internal IThemeResources implementation; like the other themes, it declares no members.
 */
namespace CaltaRa.Wpf.Styles;

internal class DarkTheme : IThemeResources
{
}
