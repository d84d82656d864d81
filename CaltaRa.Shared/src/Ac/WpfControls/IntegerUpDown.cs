namespace Ac.WpfControls
{
    /// <summary>
    /// Constructed by the preloader only, so that this assembly loads early.
    /// </summary>
    public class IntegerUpDown
    {
        public IntegerUpDown()
        {
        }
    }
}
