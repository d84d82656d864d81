namespace CaltaRa.Wpf.Styles;

/// <summary>
/// Constructed by the preloader only, so that this assembly loads early.
/// </summary>
public class WpfStylesPreload
{
    public WpfStylesPreload()
    {
    }
}
