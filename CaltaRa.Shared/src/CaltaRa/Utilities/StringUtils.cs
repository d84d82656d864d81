namespace CaltaRa.Utilities
{
    public static class StringUtils
    {
        /// <summary>
        /// True when value begins with leftPart (ordinal comparison); false when either is null.
        /// </summary>
        public static bool CompareByLeft(string value, string leftPart)
        {
            if (value == null || leftPart == null)
            {
                return false;
            }

            return value.StartsWith(leftPart, System.StringComparison.Ordinal);
        }
    }
}
