/*
 * Holds a single string fixed at construction and exposes it read-only through Value.
 */
using System;

namespace ALDATEC.Atlantas.WebClient.Adapters
{
    public class UiValueAdapter
    {
        private readonly String value;

         public String Value
        {
            get { return value; }
        }
        public UiValueAdapter(String value)
        {
            this.value = value;
        }
    }
}
