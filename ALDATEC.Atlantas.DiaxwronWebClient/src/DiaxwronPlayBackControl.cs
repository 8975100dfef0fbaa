/*
 * Steps through the view model's TimeMarks on a DispatcherTimer. Each tick activates the next mark
 * and scrolls PeriodsScroller by an equal share of its width. The timer itself encodes the state:
 * a null timer means stopped, and an existing but disabled timer means paused. Start, Stop, Resume
 * and SelectTimeMark in the other partial file drive the timer set up here. SelectTimeMark reports
 * a mark through DiaxoronTimeMarkSelected when stopped, and through TimeMarkImageRequested while a
 * session is open.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using ALDATEC.Atlantas.WebClient.MapManagerWebService;
using Braravel.Commons.Silverlight.Utility;
using Braravel.Commons.Silverlight.Utility.Event;

namespace ALDATEC.Atlantas.DiaxwronWebClient
{
    public partial class DiaxwronPlayBackControl : UserControl
    {
        #region - Public Types -
        public enum PlayBackStatus
        {
            Started,
            Stopped
        }
        #endregion


        #region - Public Events -
        /// <summary>
        /// Each event starts with an empty delegate, so it can be raised without a null check.
        /// </summary>
        public event EventHandler<ValueEventArgs<Time>> DiaxoronTimeMarkSelected = delegate {};
        public event EventHandler<ValueEventArgs<Time>> TimeMarkImageRequested = delegate {};
        public event EventHandler<ValueEventArgs<PlayBackStatus>> PlayBackStatusChanged = delegate {};
        #endregion


        #region - Dependency Properties -        
        /// <summary>
        /// The default is read once, when the type is initialized, from the App setting
        /// PlayBackInterval taken as seconds.
        /// </summary>
        public static readonly DependencyProperty IntervalProperty =
        DependencyProperty.Register("Interval", typeof(TimeSpan), typeof(DiaxwronPlayBackControl),
        new PropertyMetadata(TimeSpan.FromSeconds(App.Instance.Settings.PlayBackInterval), OnIntervalPropertyChanged));

        private static void OnIntervalPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = d as DiaxwronPlayBackControl;
            control.OnIntervalChanged((TimeSpan)e.OldValue, (TimeSpan)e.NewValue);
        }        

        public TimeSpan Interval
        {
            get { return (TimeSpan)GetValue(IntervalProperty); }
            set { SetValue(IntervalProperty, value); }
        }

        /// <summary>
        /// Only a live timer is updated. When stopped there is no timer, and the PlayBackTimer
        /// setter copies the current Interval into the next one Start creates.
        /// </summary>
        protected virtual void OnIntervalChanged(TimeSpan oldValue, TimeSpan newValue)
        {
            if (!IsStopped)
            {
                PlayBackTimer.Interval = newValue;
            }
        }
        #endregion
        
        #region - Private Members -         
        private DispatcherTimer playBackTimer;

        /// <summary>
        /// The setter stops the old timer, unhooks its Tick and hooks the new one with the current
        /// Interval, so there is never more than one Tick handler.
        /// </summary>
        private DispatcherTimer PlayBackTimer
        {
            get
            {
                return playBackTimer;
            }
            set
            {
                if (playBackTimer != null)
                {
                    playBackTimer.Stop();
                    playBackTimer.Tick -= PlayBackTimer_OnTick;
                }
                
                playBackTimer = value;

                if (playBackTimer != null)
                {
                    playBackTimer.Interval = Interval;
                    playBackTimer.Tick += PlayBackTimer_OnTick;
                }
            }
        }

        /// <summary>
        /// SaveState captures these when playback starts, and RestoreState puts them back on Stop.
        /// </summary>
        private Time BeforePlayBackTimeMark { get; set; }
        private double BeforePlayBackOffset { get; set; }
        #endregion        

        #region - Public Members -        
        /// <summary>
        /// Playing and paused both need an existing timer; they differ only in whether it is
        /// enabled.
        /// </summary>
        public bool IsPlaying
        {
            get
            {
                return !IsStopped && PlayBackTimer.IsEnabled;
            }
        }

        public bool IsPaused
        {
            get
            {
                return !IsStopped && !PlayBackTimer.IsEnabled;
            }
        }

        public bool IsStopped
        {
            get
            {
                return PlayBackTimer == null;
            }
        }
               
        public DiaxoronPlayBackViewModel ViewModel
        {
            get
            {
                return DataContext as DiaxoronPlayBackViewModel;
            }
            set
            {
                DataContext = value;
            }
        }
        #endregion


        #region - Events Handling -
        /// <summary>
        /// Advances to the mark after the first activated one. If that was the last mark,
        /// ElementAtOrDefault yields null and Stop returns to the saved mark. Otherwise the
        /// scroller moves by one equal slice of its extent: an ExtentWidth of 1200 over 12 marks
        /// moves 100 per tick.
        /// </summary>
        private void PlayBackTimer_OnTick(object sender, EventArgs e)
        {       
            // First throws if no mark is activated.
            var mark = ViewModel.TimeMarks.First(timeMark => timeMark.Activated);
            var currentIndex = ViewModel.TimeMarks.IndexOf(mark);
            var nextMark = ViewModel.TimeMarks.ElementAtOrDefault(currentIndex + 1);

            if (nextMark == null)
            {
                Stop();
            }
            else
            {
                var period = PeriodsScroller.ExtentWidth / ViewModel.TimeMarks.Count;
                PeriodsScroller.ScrollToHorizontalOffset(PeriodsScroller.HorizontalOffset + period);

                SelectTimeMark(nextMark);
            }
        }
        #endregion
        
        #region - Private Methods -        
        #region - UI Updates -
        /// <summary>
        /// Raised for marks chosen while a playback session exists, in place of
        /// DiaxoronTimeMarkSelected.
        /// </summary>
        private void UpdateImage(Time mark)
        {
            TimeMarkImageRequested(this, new ValueEventArgs<Time>(mark));
        }
        #endregion
        #endregion
    }
}
