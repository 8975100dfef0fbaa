/*
 * Implements the playback controls. Start opens a session by creating the timer, saving the
 * current mark and scroll offset, and jumping to the first mark. Stop discards the timer and
 * restores that saved state, and Pause and Resume toggle the timer in between. Mouse handlers map
 * a click on the start area to start, pause or resume, and a click on a period to selecting its
 * mark.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using ALDATEC.Atlantas.WebClient.MapManagerWebService;
using Braravel.Commons.Silverlight.Utility;
using Braravel.Commons.Silverlight.Utility.Event;

namespace ALDATEC.Atlantas.DiaxwronWebClient
{
    public partial class DiaxwronPlayBackControl : UserControl
    {
        public DiaxwronPlayBackControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// SaveState runs before GoToBeginning, so it captures the mark and offset from before
        /// playback. The timer already exists by then, so the first mark goes through UpdateImage
        /// rather than DiaxoronTimeMarkSelected. When starting from pause, Started is raised again
        /// before resuming.
        /// </summary>
        public void Start()
        {
            if (IsStopped)
            {
                PlayBackTimer = new DispatcherTimer();
                SaveState();
                PlayBackStatusChanged(this, new ValueEventArgs<PlayBackStatus>(PlayBackStatus.Started));
                GoToBeginning();
            }
            else
            {
                PlayBackStatusChanged(this, new ValueEventArgs<PlayBackStatus>(PlayBackStatus.Started));
            }

            Resume();
        }
             
        private void SaveState()
        {
            BeforePlayBackTimeMark = ViewModel.TimeMarks.First(mark => mark.Activated);
            BeforePlayBackOffset = PeriodsScroller.HorizontalOffset;
        }

        /// <summary>
        /// Runs after the timer is cleared, so SelectTimeMark raises DiaxoronTimeMarkSelected for
        /// the saved mark.
        /// </summary>
        private void RestoreState()
        {
            SelectTimeMark(BeforePlayBackTimeMark);
            BeforePlayBackTimeMark.Activated = true;
            PeriodsScroller.ScrollToHorizontalOffset(BeforePlayBackOffset);
        }

        private void GoToBeginning()
        {
            var timeMark = ViewModel.TimeMarks.First();
            SelectTimeMark(timeMark);
            PeriodsScroller.ScrollToHorizontalOffset(0);
        }

        public void Stop()
        {
            // Clearing the timer stops it, detaches Tick and makes IsStopped true, which
            // RestoreState depends on.
            PlayBackTimer = null;                    
            RestoreState();

            PlayBackStatusChanged(this, new ValueEventArgs<PlayBackStatus>(PlayBackStatus.Stopped));
        }

        /// <summary>
        /// Resume and Pause need an open session, because PlayBackTimer is null while stopped.
        /// </summary>
        public void Resume()
        {
            PlayBackTimer.Start();
        }

        public void Pause()
        {
            PlayBackTimer.Stop();
        }
              
        /// <summary>
        /// Resuming from here raises no PlayBackStatusChanged, unlike calling Start from pause.
        /// </summary>
        private void StartTransitionGrid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {            
            if (IsStopped)
            {
                Start();
            }
            else
            {
                if (IsPlaying)
                {
                    Pause();
                }
                else
                {
                    Resume();
                }
            }
        }

        /// <summary>
        /// Clicking the mark that is already active does nothing. During playback, the next tick
        /// continues from the clicked mark.
        /// </summary>
        private void Period_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var timeMark = (sender as FrameworkElement).DataContext as Time;
            if (!timeMark.Activated)
            {
                SelectTimeMark(timeMark);
            }
        }

        private void SelectTimeMark(Time timeMark)
        {
            timeMark.Activated = true;

            if (IsStopped)
            {
                DiaxoronTimeMarkSelected(this, new ValueEventArgs<Time>(timeMark));
            }
            else
            {
                UpdateImage(timeMark);
            }
        }
    }
}
