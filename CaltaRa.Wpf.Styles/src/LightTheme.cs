/*
 * Internal IThemeResources implementation with an empty body and no members.
 */
namespace CaltaRa.Wpf.Styles;

internal class LightTheme : IThemeResources
{
}
