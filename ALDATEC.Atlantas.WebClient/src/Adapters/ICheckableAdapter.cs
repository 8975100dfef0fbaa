/*
 * Contract for an item with a settable checked flag whose changes can be announced through
 * property-change notification.
 */
using System.ComponentModel;

namespace ALDATEC.Atlantas.WebClient.Adapters
{
    public interface ICheckableAdapter : INotifyPropertyChanged
    {
        bool IsChecked { get; set; }
    }
}
