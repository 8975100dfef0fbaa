/*
 * Contract for an atlas page that can be started, reports a busy flag and exposes its service
 * proxy and root UI element.
 */
using System.Windows;
using System.Windows.Browser;

namespace ALDATEC.Atlantas.WebClient
{
    public interface IAtlasPage
    {
        object Proxy { get; }
        bool IsProcessing { get; set; }
        void Start();
        UIElement Control { get; }
    }
}
