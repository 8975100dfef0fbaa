/*
 * Calls asynchronous operations on a page's service proxy by naming convention, through
 * reflection. The event-args type name minus CompletedEventArgs gives the operation. For
 * LoadCompletedEventArgs, it subscribes to LoadCompleted and invokes LoadAsync with the given
 * parameters plus a fresh token as the last argument. IsProcessing stays true from the call until
 * that call's own completion arrives. The typed overloads unwrap Result for the callback and send
 * errors either to a throw or to a localized message box.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using ALDATEC.Atlantas.WebClient.MapManagerWebService;
using System.ServiceModel;

namespace ALDATEC.Atlantas.WebClient
{
    public static class AtlasExtensions
    {
        public static void CallService<T>(this IAtlasPage page, EventHandler<T> callback, params object[] parameters) where T : EventArgs
        {
            var action = typeof(T).Name.Replace("CompletedEventArgs", String.Empty);

            var t = page.Proxy.GetType();

            // Declared first so the lambda can detach itself, making each subscription one-shot. It
            // detaches before the callback, so a callback that throws leaves no handler behind.
            EventHandler<T> handler = null;
            // Passed as the call's user state, so that the handler answers its own call only.
            var token = new object();

            handler = (sender, e) =>
            {
                // T must derive from AsyncCompletedEventArgs or this cast throws. Completions of
                // other calls that raise the same event carry a different token and are ignored.
                if (((AsyncCompletedEventArgs)(object)e).UserState != token) return;
                page.IsProcessing = false;
                t.GetEvent(action + "Completed").RemoveEventHandler(page.Proxy, handler);
                callback(sender, e);
            };

            t.GetEvent(action + "Completed").AddEventHandler(page.Proxy, handler);
            page.IsProcessing = true;
            t.InvokeMember(action + "Async", BindingFlags.InvokeMethod, null, page.Proxy, parameters.Concat(new[] { token }).ToArray());
        }

        public static void CallService<TEventArgs, TResult>(this IAtlasPage page, Action<TResult> callback, params object[] parameters) where TEventArgs : AsyncCompletedEventArgs
        {
            // Defaults to rethrowing service errors from inside the completion handler.
            page.CallService<TEventArgs, TResult>(true, callback, parameters);
        }

        public static void CallService<TEventArgs, TResult>(this IAtlasPage page, bool throwError, Action<TResult> callback, params object[] parameters) where TEventArgs : AsyncCompletedEventArgs
        {
            page.CallService<TEventArgs>((sender, args) =>
                {
                    // When the call is cancelled without an error, neither the callback nor the
                    // message box runs.
                    if (!(args.Error != null || args.Cancelled))
                    {
                        var resultProperty = args.GetType().GetProperty("Result");
                        // Result is read by reflection by its property name, and its value must be
                        // castable to TResult.
                        callback((TResult)resultProperty.GetValue(args, null));
                    }

                    if (args.Error != null)
                    {
                        if (throwError)
                            throw args.Error;

                        // Application.Current must implement ISupportLocalization for the message
                        // box text to resolve.
                        var app = Application.Current as ISupportLocalization;
                        MessageBox.Show(app.Localization.ErrorMessage, app.Localization.ErrorTitle, MessageBoxButton.OK);
                    }
                }, parameters);
        }
    }
}
