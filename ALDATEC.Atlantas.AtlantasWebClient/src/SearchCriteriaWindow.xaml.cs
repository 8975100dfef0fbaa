/*
 * Draggable search dialog. Initialize fills the time and category lists, selects each list's first
 * row and marks the window as canceled by default. The Find button or Enter clears that mark
 * before closing; Cancel sets it again. Either way CloseWindow raises SearchWindowClosed with the
 * search text and the items currently checked. The window does not hide itself, so the handler has
 * to act on the result. The select-all boxes set every item's IsChecked flag.
 */
using System.Windows;
using System.Windows.Controls;
using ALDATEC.Atlantas.WebClient;
using Braravel.Commons.Silverlight;
using System.Windows.Input;
using System;
using ALDATEC.Atlantas.WebClient.MapManagerWebService;
using System.Linq;
using System.Collections.Generic;

namespace ALDATEC.Atlantas.AtlantasWebClient
{
    public partial class SearchCriteriaWindow : DraggableUserControlBase
    {
        public bool IsInitialized { get; protected set; }
        public event EventHandler<SearchWindowClosedEventArgs> SearchWindowClosed = (d, e) => { };

        /// <summary>
        /// Assigned only by Initialize; the select-all handlers and CloseWindow enumerate these, so
        /// they throw if Initialize has not run.
        /// </summary>
        private IEnumerable<Category> categoryAdapters;
        private IEnumerable<Time> timeAdapters;
        private bool isCanceled = true;

        public SearchCriteriaWindow() : base(true)
        {
            InitializeComponent();
        }

        private void searchCriteriaWindow_Loaded(object sender, RoutedEventArgs e)
        {
            
        }

        public void Initialize(IEnumerable<Category> categories, IEnumerable<Time> times)
        {
            timeAdapters = times;
            categoryAdapters = categories;
            // Reset on each call, so a reused window counts as canceled until Find is chosen.
            isCanceled = true;

            timesListBox.ItemsSource = timeAdapters;
            // Selecting index 0 only highlights a row; the result is built from the IsChecked
            // flags, not from the selection.
            timesListBox.SelectedIndex = 0;

            categoriesListBox.ItemsSource = categoryAdapters;
            categoriesListBox.SelectedIndex = 0;

            IsInitialized = true;
        }

        private void findButton_Click(object sender, RoutedEventArgs e)
        {
            StartSearch();
        }

        private void StartSearch()
        {
            isCanceled = false;
            CloseWindow();
        }

        private void cancelButton_Click(object sender, RoutedEventArgs e)
        {
            CancelSearch();
        }

        private void CancelSearch()
        {
            isCanceled = true;
            CloseWindow();
        }

        private void CloseWindow()
        {
            // ToArray copies the items checked at this moment, so later checkbox changes do not
            // alter the arrays in the arguments.
            var args = new SearchWindowClosedEventArgs(isCanceled, findStringTextBox.Text, categoryAdapters.Where(category => category.IsChecked).ToArray(), timeAdapters.Where(time=> time.IsChecked).ToArray());
            SearchWindowClosed(this, args);
        }

        /// <summary>
        /// Enter searches just like Find; Escape only clears the text and leaves the window open.
        /// </summary>
        private void findStringTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key.Equals(Key.Enter))
            {
                StartSearch();
            }
            if (e.Key.Equals(Key.Escape))
            {
                findStringTextBox.Text = "";
            }
        }

        /// <summary>
        /// Each handler writes IsChecked on every item of one list, overwriting any choices made by
        /// hand.
        /// </summary>
        private void selectAllTimesCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            foreach (var time in timeAdapters)
            {
                time.IsChecked = true;
            }
        }

        private void selectAllTimesCheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            foreach (var time in timeAdapters)
            {
                time.IsChecked = false;
            }
        }

        private void selectAllCategoriesCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            foreach (var category in categoryAdapters)
            {
                category.IsChecked = true;
            }
        }

        private void selectAllCategoriesCheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            foreach (var category in categoryAdapters)
            {
                category.IsChecked = false;
            }
        }
    }

    public class SearchWindowClosedEventArgs : EventArgs
    {
        private string findString;
        private Category[] selectedCategories;
        private Time[] selectedTimes;
        private bool isCanceled;

        public SearchWindowClosedEventArgs(bool isCanceled, string findString, Category[] selectedCategories, Time[] selectedTimes)
        {
            this.isCanceled = isCanceled;
            this.findString = findString;
            this.selectedCategories = selectedCategories;
            this.selectedTimes = selectedTimes;
        }

        public bool IsCanceled
        {
            get { return isCanceled; }
            set { isCanceled = value; }
        }

        public string FindString
        {
            get { return findString; }
            set { findString = value; }
        }

        public Category[] SelectedCategories
        {
            get { return selectedCategories; }
            set { selectedCategories = value; }
        }

        public Time[] SelectedTimes
        {
            get { return selectedTimes; }
            set { selectedTimes = value; }
        }
    }
}
