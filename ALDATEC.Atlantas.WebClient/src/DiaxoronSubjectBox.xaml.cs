/*
 * Hosts a user control with a header, an expander and two content slots, each exposed as a
 * dependency property whose change callback copies the new value into a private field and onto a
 * named inner element. Static callbacks forward to instance handlers that subclasses may override.
 * Checking a radio in subjectsControl raises DiaxoronGroupSelected with that radio's Group; in
 * Atlantas mode the radio is unchecked again at once, so it behaves like a button rather than a
 * lasting choice. The view model travels through DataContext.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using ALDATEC.Atlantas.WebClient.MapManagerWebService;
using Braravel.Commons.Silverlight.Utility;
using Braravel.Commons.Silverlight.Utility.Event;

namespace ALDATEC.Atlantas.WebClient
{
    public partial class DiaxoronSubjectBox : UserControl
    {
        /// <summary>
        /// Decides whether a checked subject radio stays checked (Diaxwron) or is reset immediately
        /// (Atlantas); see RadioButton_Checked.
        /// </summary>
        public enum GroupSelectionMode
        {
            Atlantas,
            Diaxwron
        }

        /// <summary>
        /// Defaults to Atlantas, so subject radios reset after each click unless Diaxwron is set.
        /// </summary>
        public static readonly DependencyProperty SelectionModeProperty = 
            DependencyProperty.Register("SelectionMode", typeof(GroupSelectionMode), typeof(DiaxoronSubjectBox), new PropertyMetadata(GroupSelectionMode.Atlantas, OnSelectionModePropertyChanged));
        private GroupSelectionMode selectionMode;

        public static readonly DependencyProperty IsExpandedProperty =
            DependencyProperty.Register("IsExpanded", typeof(Boolean), typeof(DiaxoronSubjectBox), new PropertyMetadata(OnIsExpandedPropertyChanged));
        private Boolean isExpanded;

        public static readonly DependencyProperty UpperContentProperty =
            DependencyProperty.Register("UpperContent", typeof (UIElement), typeof (DiaxoronSubjectBox), new PropertyMetadata(OnUpperContentPropertyChanged));
        private UIElement upperContent;

        public static readonly DependencyProperty LowerContentProperty =
            DependencyProperty.Register("LowerContent", typeof(UIElement), typeof(DiaxoronSubjectBox), new PropertyMetadata(OnLowerContentPropertyChanged));
        private UIElement lowerContent;

        public static readonly DependencyProperty HeaderProperty =
            DependencyProperty.Register("Header", typeof(String), typeof(DiaxoronSubjectBox), new PropertyMetadata(OnHeaderPropertyChanged));
        private String header;

        /// <summary>
        /// Starts with an empty handler so it can be raised without a null check even when nobody
        /// has subscribed.
        /// </summary>
        public event EventHandler<ValueEventArgs<Group>> DiaxoronGroupSelected = (d, e) => { };

        public Boolean IsExpanded
        {
            get 
            { 
                return (Boolean) GetValue(IsExpandedProperty);
            }
            set 
            { 
                SetValue(IsExpandedProperty, value); 
            }
        }

        public GroupSelectionMode SelectionMode
        {
            get
            {
                return (GroupSelectionMode)GetValue(SelectionModeProperty);
            }
            set
            {
                SetValue(SelectionModeProperty, value);
            }
        }

        public UIElement UpperContent
        {
            get 
            {
                return (UIElement) GetValue(UpperContentProperty);
            }
            set 
            {
                // Pushes the element into upControl before storing it; the registered callback
                // repeats this only when SetValue actually changes the stored value. LowerContent
                // and Header follow the same pattern.
                OnUpperContentChanged(null, value);
                SetValue(UpperContentProperty, value); 
            }
        }

        public UIElement LowerContent
        {
            get 
            {
                return (UIElement) GetValue(LowerContentProperty);
            }
            set 
            {
                OnLowerContentChanged(null, value);
                SetValue(LowerContentProperty, value); 
            }
        }

        public String Header
        {
            get 
            {
                return (String) GetValue(HeaderProperty);
            }
            set 
            {
                OnHeaderChanged(null, value);
                SetValue(HeaderProperty, value); 
            }
        }

        public DiaxoronViewModel ViewModel
        {
            get
            {
                // Returns null when DataContext holds anything other than a DiaxoronViewModel.
                return DataContext as DiaxoronViewModel;
            }
            set
            {
                DataContext = value;
            }
        }

        private static void OnSelectionModePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Static callbacks receive the owning control as d and hand the old and new values to
            // the overridable instance handler.
            DiaxoronSubjectBox c = (DiaxoronSubjectBox)d;
            c.OnSelectionModeChanged(e.OldValue, e.NewValue);
        }

        private void OnSelectionModeChanged(Object oldValue, Object newValue)
        {
        }

        private static void OnIsExpandedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DiaxoronSubjectBox c = (DiaxoronSubjectBox)d;
            c.OnIsExpandedChanged(e.OldValue, e.NewValue);
        }

        /// <summary>
        /// Keeps the inner Expander in step with the property, so binding IsExpanded opens or
        /// closes it.
        /// </summary>
        protected virtual void OnIsExpandedChanged(Object oldValue, Object newValue)
        {
            isExpanded = (Boolean)newValue;
            this.Expander.IsExpanded = isExpanded;
        }

        private static void OnUpperContentPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DiaxoronSubjectBox c = (DiaxoronSubjectBox)d;
            c.OnUpperContentChanged(e.OldValue, e.NewValue);
        }

        /// <summary>
        /// Stores the element and makes it the content of upControl; a null value empties that
        /// slot.
        /// </summary>
        protected virtual void OnUpperContentChanged(Object oldValue, Object newValue)
        {
            upperContent = (UIElement)newValue;
            this.upControl.Content = upperContent;
        }

        private static void OnLowerContentPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DiaxoronSubjectBox c = (DiaxoronSubjectBox)d;
            c.OnLowerContentChanged(e.OldValue, e.NewValue);
        }

        protected virtual void OnLowerContentChanged(Object oldValue, Object newValue)
        {
            lowerContent = (UIElement)newValue;
            this.downControl.Content = lowerContent;
        }

        private static void OnHeaderPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DiaxoronSubjectBox c = (DiaxoronSubjectBox)d;
            c.OnHeaderChanged(e.OldValue, e.NewValue);
        }

        protected virtual void OnHeaderChanged(Object oldValue, Object newValue)
        {
            header = (String)newValue;
            this.headerTextBlock.Text = header;
        }
        
        public DiaxoronSubjectBox()
        {
            // Required to initialize variables
            InitializeComponent();
        }

        /// <summary>
        /// Handles Checked for the radios in subjectsControl: RadioGroupHelper runs over the
        /// container first, then the mode is applied, then listeners are told. Example: in Atlantas
        /// mode clicking a subject leaves it unchecked but still raises DiaxoronGroupSelected with
        /// its Group; in Diaxwron mode the clicked radio stays checked. The payload is null if the
        /// radio's DataContext is not a Group.
        /// </summary>
        private void RadioButton_Checked(object sender, RoutedEventArgs e)
        {
            RadioButton radio = sender as RadioButton;
            RadioGroupHelper.UncheckOthers(subjectsControl, radio);
            if (SelectionMode == DiaxoronSubjectBox.GroupSelectionMode.Atlantas)
            {
                // Unchecking raises Unchecked rather than Checked, so this handler is not
                // re-entered.
                radio.IsChecked = false;
            }
            DiaxoronGroupSelected(this, new ValueEventArgs<Group>(radio.DataContext as Group));
        }
    }
}
