using System;
using System.Windows.Browser;

namespace Braravel.Commons.Silverlight.Utility.Browser
{
    public static class BrowserHelper
    {
        /// <summary>
        /// Opens an absolute address in the target window through the HTML bridge.
        /// </summary>
        public static void OpenBrowser(string url, Target target)
        {
            HtmlPage.Window.Navigate(new Uri(url, UriKind.Absolute), GetTargetName(target));
        }

        /// <summary>
        /// The HTML name of a target, e.g. "_blank".
        /// </summary>
        internal static string GetTargetName(Target target)
        {
            return "_" + target.ToString().ToLowerInvariant();
        }
    }
}
