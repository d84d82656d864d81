/*
 * Internal IThemeResources implementation that declares no members of its own.
 */
namespace CaltaRa.Wpf.Styles;

internal class CommonTheme : IThemeResources
{
}
