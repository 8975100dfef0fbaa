/*
 * Wraps service-side DigiLibDataAdapter objects for the UI. Each wrapper shows the wrapped
 * object's project name as Title and hands the original back through GetSource.
 */
using System.Collections.Generic;
using System.Linq;
using ALDATEC.Atlantas.WebClient.MapManagerWebService;

namespace ALDATEC.Atlantas.WebClient.Adapters
{
    public class UIDigiLibDataAdapter
    {
        private readonly DigiLibDataAdapter source;

        public string Title 
        { 
            get 
            {
                return source.ProjectName;        
            }
        }

        public UIDigiLibDataAdapter(DigiLibDataAdapter source)
        {
            this.source = source;
        }

        public DigiLibDataAdapter GetSource()
        {
            return this.source;
        }

        /// <summary>
        /// For a null array this returns null, not an empty sequence. Select is lazy, so each
        /// enumeration of the result builds new wrapper objects.
        /// </summary>
        public static IEnumerable<UIDigiLibDataAdapter> GetAdapters(DigiLibDataAdapter[] adaptees)
        {
            IEnumerable<UIDigiLibDataAdapter> result = null;

            if (adaptees != null)
                result = adaptees.Select(adapter => new UIDigiLibDataAdapter(adapter));

            return result;
        }
    }
}
