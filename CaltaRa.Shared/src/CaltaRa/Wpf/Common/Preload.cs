namespace CaltaRa.Wpf.Common
{
    /// <summary>
    /// Constructed by the preloader only, so that this assembly loads early.
    /// </summary>
    public class Preload
    {
        public Preload()
        {
        }
    }
}
