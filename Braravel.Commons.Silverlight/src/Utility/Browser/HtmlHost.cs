using System;
using System.Windows;
using System.Windows.Browser;

namespace Braravel.Commons.Silverlight.Utility.Browser
{
    public static class HtmlHost
    {
        /// <summary>
        /// Opens an address given relative to the application package (.xap) in the target window.
        /// </summary>
        public static void OpenRelativeURL(string url, Target target)
        {
            HtmlPage.Window.Navigate(new Uri(Application.Current.Host.Source, url), BrowserHelper.GetTargetName(target));
        }
    }
}
