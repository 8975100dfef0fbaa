using System;

namespace ALDATEC.Atlantas.WebClient.MapManagerWebService
{
    public static class Extensions
    {
        /// <summary>
        /// Return a localized string depending on the requested language.
        /// </summary>
        /// <param name="items">Array with one or more translations.</param>
        /// <param name="lang">Requested translation language.</param>
        /// <returns>Requested translation.</returns>
        public static String Get(this StringLocalizableItem[] items, String lang)
        {
            // Stays null when no item matches, and a null items array throws.
            String result = null;

            foreach (StringLocalizableItem item in items)
            {
                // The last matching item wins if a language appears more than once; a null Lang
                // throws.
                if (item.Lang.Equals(lang))
                {
                    result = item.Value;
                }
            }

            return result;
        }

        public static Boolean IsPersisted(this BusinessObject bo)
        {
            // An object counts as stored only with a positive row id and a non-default timestamp.
            return bo != null && bo.RowID > 0 && bo.TimeStamp != default(DateTime);
        }
    }

}
