/*
 * Holds an observable list of time marks and keeps one mark activated. In a browser host it
 * watches the list, wires each added mark's property notifications and, after every list change,
 * makes sure a mark is active. Activating a mark clears the flag on every mark with a different
 * RowID.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using ALDATEC.Atlantas.WebClient.MapManagerWebService;
using System.Windows.Browser;
using System.ComponentModel.DataAnnotations;

namespace ALDATEC.Atlantas.DiaxwronWebClient
{
    public class DiaxoronPlayBackViewModel : ALDATEC.Atlantas.WebClient.Model
    {

        ObservableCollection<Time> _timeMarks;
        public ObservableCollection<Time> TimeMarks
        {
            get { return _timeMarks; }
            private set { _timeMarks = value; }
        }
        public DiaxoronPlayBackViewModel()
        {
            TimeMarks = new ObservableCollection<Time>();

            // Outside a browser host no handlers are wired, so the single-active rule isn't
            // applied there.
            if (HtmlPage.IsEnabled)
                TimeMarks.CollectionChanged += TimeMarks_OnCollectionChanged;
        }

        void TimeMarks_OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Removed marks are unhooked so their later changes no longer touch this list.
            if (e.OldItems != null)
                foreach (var oldMark in e.OldItems.OfType<Time>())
                {
                    oldMark.PropertyChanged -= TimeMark_OnPropertyChanged;
                }
            if (e.NewItems != null)
                foreach (var newMark in e.NewItems.OfType<Time>())
                {
                    newMark.PropertyChanged += TimeMark_OnPropertyChanged;
                }
            // The first active mark stays active; if none is active, the first mark is activated,
            // which clears the others through TimeMark_OnPropertyChanged. An empty list leaves
            // nothing to activate.
            var activeMark = TimeMarks.FirstOrDefault(mark => mark.Activated);
            if (activeMark != null)
                activeMark.Activated = true;
            else
            {
                var firstMark = TimeMarks.FirstOrDefault();
                if (firstMark != null)
                    firstMark.Activated = true;
            }
        }

        private void TimeMark_OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if ("Activated".Equals(e.PropertyName))
            {
                // Only Time items are ever subscribed, so the cast matches the sender.
                var activatedMark = sender as Time;
                // Only a change to true triggers the sweep, so the false values set inside the
                // loop don't cascade further.
                if (activatedMark.Activated)
                    foreach (var mark in TimeMarks)
                    {
                        if (mark.RowID != activatedMark.RowID)
                            mark.Activated = false;
                    }
            }

        }

        public override void LoadDesignData()
        {
        }
    }
}
