/*
 * Wraps service AttributeAdapter objects so the UI can read their Name and Value, while GetSource
 * hands back the wrapped object unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using ALDATEC.Atlantas.WebClient.MapManagerWebService;

namespace ALDATEC.Atlantas.WebClient.Adapters
{
    public class UIAttributeAdapter
    {
        readonly AttributeAdapter source;

        public string Name
        {
            get
            {
                return source.Name;
            }
        }

        public string Value
        {
            get
            {
                return source.Value;
            }
        }

        public UIAttributeAdapter(AttributeAdapter source)
        {
            this.source = source;
        }

        public AttributeAdapter GetSource()
        {
            return source;
        }

        /// <summary>
        /// Returns null, not an empty sequence, when adaptees is null; otherwise returns a lazy
        /// projection that builds fresh wrappers each time it is enumerated.
        /// </summary>
        public static IEnumerable<UIAttributeAdapter> GetAdapters(AttributeAdapter[] adaptees)
        {
            IEnumerable<UIAttributeAdapter> result = null;

            if (adaptees != null)
                result = adaptees.Select(adapter => new UIAttributeAdapter(adapter));

            return result;
        }
    }
}
