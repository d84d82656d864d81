namespace CaltaRa.Wpf.Extensions
{
    /// <summary>
    /// Constructed by the preloader only, so that this assembly loads early.
    /// </summary>
    public class WpfStylesPreload
    {
        public WpfStylesPreload()
        {
        }
    }
}
