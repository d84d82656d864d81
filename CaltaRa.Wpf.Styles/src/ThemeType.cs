/*
 * Internal enum of two themes: Light is 0 and Dark is 1.
 */
namespace CaltaRa.Wpf.Styles;

internal enum ThemeType
{
    Light,
    Dark
}
