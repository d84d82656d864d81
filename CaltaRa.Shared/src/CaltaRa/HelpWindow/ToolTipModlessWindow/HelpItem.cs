namespace CaltaRa.HelpWindow.ToolTipModlessWindow
{
    /// <summary>
    /// Constructed by the preloader only, so that this assembly loads early.
    /// </summary>
    public class HelpItem
    {
        public HelpItem()
        {
        }
    }
}
