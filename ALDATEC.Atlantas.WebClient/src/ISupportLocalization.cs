/*
 * Contract for components exposing the current language and localization texts, and raising
 * LanguageChanged with a string value when the language changes.
 */
using System;
using Braravel.Commons.Silverlight.Utility.Event;
using ALDATEC.Atlantas.WebClient.I18N;

namespace ALDATEC.Atlantas.WebClient
{
    public interface ISupportLocalization
    {
        event EventHandler<ValueEventArgs<string>> LanguageChanged;
        string CurrentLanguage { get; }
        AtlasLocalizationBase Localization { get; }
    }
}
