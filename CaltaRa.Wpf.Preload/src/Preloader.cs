/*
 * Creates one instance of each listed type and throws it away, which makes the runtime load each
 * type's assembly and run its static initializers.
 */
namespace CaltaRa.Wpf.Preload;

public static class Preloader
{
    public static void Load()
    {
        new CaltaRa.Wpf.Extensions.WpfStylesPreload();

        new CaltaRa.Wpf.Styles.WpfStylesPreload();

        new CaltaRa.Wpf.Controls.Preload();
        new CaltaRa.Wpf.Common.Preload();

        new Ac.WpfControls.IntegerUpDown();

        new CaltaRa.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();

        new CaltaRa.HelpWindow.ToolTipModlessWindow.HelpItem();

        // This also loads the Microsoft XAML Behaviors library.
        new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
    }
}
