namespace CaltaRa.CommonControls.UI.DisplayModel
{
    /// <summary>
    /// One entry of a combo box: a key (e.g. an enum name), the caption shown and the value chosen.
    /// </summary>
    public class DisplayModel<T>
    {
        public DisplayModel(string key, string displayName, T value)
        {
            Key = key;
            DisplayName = displayName;
            Value = value;
        }

        public string Key { get; }

        public string DisplayName { get; }

        public T Value { get; }
    }
}
