/*
 * Wraps a service-side LemmaDataAdapter so UI code can bind to its Title, while GetSource still
 * hands back the wrapped object for further service calls. The static GetAdapters turns an array
 * received from the service into a sequence of these wrappers, one per element and in the same
 * order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using ALDATEC.Atlantas.WebClient.MapManagerWebService;

namespace ALDATEC.Atlantas.WebClient.Adapters
{
    public class UILemmaDataAdapter
    {
        #region UILemmaDataAdaptee service provider implemenation

        private readonly LemmaDataAdapter source;

        #endregion


        #region UILemmaDataAdapter properties

        public string Title
        {
            get
            {
                // Read through on every access rather than copied, so the value follows the
                // wrapped object.
                return source.Title;
            }
        }

        #endregion
        
        #region UILemmaDataAdapter constructors

        public UILemmaDataAdapter(LemmaDataAdapter source)
        {
            this.source = source;
        }

        #endregion

        #region UILemmaDataAdapter methods implementation

        public LemmaDataAdapter GetSource()
        {
            return this.source;
        }

        #endregion

        #region UILemmaDataAdapter Static methods implementation

        public static IEnumerable<UILemmaDataAdapter> GetAdapters(LemmaDataAdapter[] adaptees)
        {
            // A null array gives null, not an empty sequence, so callers must check for it; the
            // query is lazy, so each enumeration builds fresh wrapper instances.
            return adaptees == null
                ? null
                : from adapter in adaptees select new UILemmaDataAdapter(adapter);
        }

        #endregion
    }
}
