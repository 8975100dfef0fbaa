/*
 * A search control built from its template. OnApplyTemplate finds a text box and a button inside
 * that template, and the private property setters attach the key and click handlers. Pressing
 * Enter or clicking the button raises Searching with the current text, unless the text is empty.
 * Escape clears the text. SearchText reads and writes the templated text box directly, so the
 * template must be applied before SearchText is used.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Braravel.Commons.Silverlight.Utility.Event;

namespace Braravel.Commons.Silverlight.Controls
{

    public class SearchBox : ContentControl
    {
        /// <summary>
        /// Occurs when a search was submitted by the user.
        /// </summary>
        public event EventHandler<ValueEventArgs<string>> Searching = (d,e) => { };

        private TextBox _searchTextBox;

        /// <summary>
        /// Defaults to a uniform Thickness of 2.
        /// </summary>
        public static readonly DependencyProperty ButtonMarginProperty =
            DependencyProperty.Register(
            "ButtonMargin",
            typeof(Thickness),
            typeof(SearchBox),
            new PropertyMetadata(new Thickness(2)));

        public Thickness ButtonMargin
        {
            get { return (Thickness)GetValue(ButtonMarginProperty); }
            set { SetValue(ButtonMarginProperty, value); }
        }

        /// <summary>
        /// Defaults to 3.
        /// </summary>
        public static readonly DependencyProperty MinLengthProperty =
            DependencyProperty.Register(
            "MinLength",
            typeof(int),
            typeof(SearchBox),
            new PropertyMetadata(3));

        public int MinLength
        {
            get { return (int)GetValue(MinLengthProperty); }
            set { SetValue(MinLengthProperty, value); }
        }

        ButtonBase _searchButton;

        #region Private Properties

        private TextBox SearchTextBox
        {
            get { return _searchTextBox; }
            // The handler is removed from the previous box before it is replaced, so a re-applied
            // template does not leave it attached to an old part; null is accepted and leaves
            // nothing attached.
            set
            {
                if (_searchTextBox != null) _searchTextBox.KeyDown -= this.OnSearchTextBoxKeyDown;
                _searchTextBox = value;
                if (_searchTextBox != null) _searchTextBox.KeyDown += this.OnSearchTextBoxKeyDown;
            }
        }

        private ButtonBase SearchButton
        {
            get { return _searchButton; }
            // Swaps the Click subscription the same way the text box setter swaps KeyDown.
            set
            {
                if (_searchButton != null) _searchButton.Click -= this.OnSearchButtonClicked;
                this._searchButton = value;
                if (_searchButton != null) _searchButton.Click += this.OnSearchButtonClicked;
            }
        }

        #endregion

        #region Private Methods

        private void OnSearchButtonClicked(object sender, RoutedEventArgs e)
        {
            // Null or empty text raises nothing.
            if (!string.IsNullOrEmpty(this.SearchText)) this.Searching(this, new ValueEventArgs<string>(this.SearchText));
        }

        #endregion

        #region Public Properties


        public string SearchText { get { return SearchTextBox.Text; } set { SearchTextBox.Text = value; } }

        #endregion

        #region Eventhandlers

        /// <summary>
        /// With the text "abc", Enter raises Searching carrying "abc". Escape sets the text to "",
        /// and a later Enter then raises nothing.
        /// </summary>
        protected virtual void OnSearchTextBoxKeyDown(object sender, KeyEventArgs e)
        {
            if (Key.Enter == e.Key && !string.IsNullOrEmpty(this.SearchText)) this.Searching(this, new ValueEventArgs<string>(this.SearchText));
            if (Key.Escape == e.Key) this.SearchText = "";
        }

        #endregion

        public SearchBox()
        {
            // The default style keyed by this type supplies the template whose named parts
            // OnApplyTemplate looks up.
            DefaultStyleKey = typeof(SearchBox);
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            SearchTextBox = GetTemplateChild("PART_TextBox") as TextBox;
            // The button is taken from the Content of a ContentControl part, not from the part
            // itself. If either cast fails, SearchButton keeps its earlier value.
            var searchButton = GetTemplateChild("PART_SearchButton") as ContentControl;
            if (searchButton != null)
            {
                var content = searchButton.Content as ButtonBase;
                if (content != null) SearchButton = content;
            }
        }
    }
}
