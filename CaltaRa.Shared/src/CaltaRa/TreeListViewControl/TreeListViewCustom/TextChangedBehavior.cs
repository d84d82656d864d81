namespace CaltaRa.TreeListViewControl.TreeListViewCustom
{
    /// <summary>
    /// Constructed by the preloader only, so that this assembly loads early.
    /// </summary>
    public class TextChangedBehavior
    {
        public TextChangedBehavior()
        {
        }
    }
}
