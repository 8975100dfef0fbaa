/*
 * View model that exposes an observable Groups collection to bindings. Outside the browser, as in
 * a designer, its constructor calls LoadDesignData, which adds nothing here.
 */
using System.Collections.ObjectModel;
using System.Windows.Browser;
using ALDATEC.Atlantas.WebClient.MapManagerWebService;

namespace ALDATEC.Atlantas.WebClient
{
    public class DiaxoronViewModel : Model
    {
        public ObservableCollection<Group> Groups { get; private set; }

        public DiaxoronViewModel()
        {
            Groups = new ObservableCollection<Group>();

            if (!HtmlPage.IsEnabled)
            {
                // In-Designer
                LoadDesignData();
            }
        }

        public override void LoadDesignData()
        {
        }
    }
}
