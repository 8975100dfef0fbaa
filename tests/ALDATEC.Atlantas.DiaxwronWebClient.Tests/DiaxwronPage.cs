using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using ALDATEC.Atlantas.Tests;
using Braravel.Commons.Silverlight.ExtensionMethods;
using Braravel.Controls.Silverlight;
using Silverlight.Hosting;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ALDATEC.Atlantas.DiaxwronWebClient.Tests
{
    /// <summary>
    /// The client started for a group of the map service stand-in, and what its page shows. Group
    /// 201 (Athens through time) has the periods 108, 109, 110 and 112; on its first map (scale
    /// 1:1,500,000) Athens of the Classical Period lies at pixel (350, 257).
    /// </summary>
    internal static class DiaxwronPage
    {
        public static AppHost Start(AtlasSite site, string lang = "en-US", int groupID = 201)
        {
            return site.Start(typeof(App), "lang=" + lang, "groupID=" + groupID);
        }

        public static MainPage Page(AppHost host)
        {
            return (MainPage)((App)host.Application).MainPage;
        }

        /// <summary>
        /// The texts of the text blocks in and under an element (a grid's cells row by row).
        /// </summary>
        public static string[] Texts(AppHost host, string path)
        {
            return host.Invoke(() =>
            {
                UIElement element = host.Find(path);
                return new[] { element }.Concat(element.GetChildren<UIElement>()).OfType<TextBlock>().Select(t => t.Text).ToArray();
            });
        }

        /// <summary>
        /// Where the map box pins the selected place.
        /// </summary>
        public static Point Pin(AppHost host)
        {
            return host.Invoke(() => ((MapBox)host.Find("mapBox")).SelectedPoints.Single());
        }

        /// <summary>
        /// The period whose item is checked on the playback strip.
        /// </summary>
        public static string Period(AppHost host)
        {
            var playBack = (DiaxwronPlayBackControl)host.Find("DiaxwronPlayBack");
            return host.Invoke(() => Enumerable.Range(0, playBack.ViewModel.TimeMarks.Count)
                .Select(i => (RadioButton)((Grid)host.Find("TimeMarkItemsControl[" + i + "]")).Children[0])
                .Single(r => r.IsChecked == true).Content as string);
        }

        /// <summary>
        /// Lets real time pass in short steps until the condition holds (at most ten seconds), then
        /// until the page is idle.
        /// </summary>
        public static void RunUntil(AppHost host, Func<bool> condition)
        {
            for (var i = 0; i < 100 && !host.Invoke(condition); i++)
            {
                host.Run(TimeSpan.FromMilliseconds(100));
            }
            host.WaitIdle();
        }
    }
}
