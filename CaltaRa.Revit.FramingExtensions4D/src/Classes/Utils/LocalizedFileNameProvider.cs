namespace CaltaRa.Revit.FramingExtensions4D.Classes.Utils
{
    public static class LocalizedFileNameProvider
    {
        /// <summary>
        /// The current language's variant of the file name; the name itself when it has none.
        /// </summary>
        public static string GetLocalizedFileName(string fileName)
        {
            return FramingLocalizationUtils.GetString(fileName, fileName);
        }
    }
}
