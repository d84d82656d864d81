/*
 * Checks that a new AvailableThemeResources holds a CommonTheme plus a ThemeType-keyed map
 * containing exactly a LightTheme and a DarkTheme.
 */
using CaltaRa.Wpf.Styles;
using Xunit;

namespace Tests.WpfStyles
{
    public class AvailableThemeResourcesTests
    {
        [Fact]
        public void HoldsTheCommonThemeAndOneThemeForEachType()
        {
            var resources = new AvailableThemeResources();

            Assert.IsType<CommonTheme>(resources.CommonResources);
            // The count of two rules out extra themes beyond Light and Dark.
            Assert.Equal(2, resources.ThemesResources.Count);
            Assert.IsType<LightTheme>(resources.ThemesResources[ThemeType.Light]);
            Assert.IsType<DarkTheme>(resources.ThemesResources[ThemeType.Dark]);
        }
    }
}
