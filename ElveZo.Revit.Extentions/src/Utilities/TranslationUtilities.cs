using Ac.Mui;

namespace ElveZo.Revit.Extentions.Utilities
{
    public static class TranslationUtilities
    {
        /// <summary>
        /// The text for the key from the table beside this library, or defaultText where it has none.
        /// </summary>
        public static string GetText(string key, string defaultText)
        {
            return Localization.GetString(typeof(TranslationUtilities).Assembly, key, defaultText, null, false, false);
        }
    }
}
