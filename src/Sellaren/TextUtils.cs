using Google2u;

namespace Sellaren
{
    public static class TextUtils
    {
        /// <summary>
        /// The language column that text is read from, as a column code such as "en" or "fr".
        /// </summary>
        public static string CurrentLanguage = "en";

        /// <summary>
        /// The text of key in the current language, from the table of that type. A key that no
        /// table row holds is returned as it is.
        /// </summary>
        public static string Translate(string key, LocalizationType type)
        {
            IGoogle2uRow row = null;
            switch (type)
            {
                case LocalizationType.Menu:
                    row = Menu.Instance.GetSafeRow(key);
                    break;
                case LocalizationType.Names:
                    row = Names.Instance.GetSafeRow(key);
                    break;
                case LocalizationType.Items:
                    row = Items.Instance.GetSafeRow(key);
                    break;
            }
            return row != null ? row.GetStringData(CurrentLanguage) : key;
        }

        public static string Localize(this string key, LocalizationType type)
        {
            return Translate(key, type);
        }
    }
}
