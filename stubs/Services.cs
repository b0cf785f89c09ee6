// Stands in for the framework's service interfaces (com.mivenia.framework.common), which are not in this repository.
using System;

namespace com.mivenia.framework.common.services.interfaces
{
    /// <summary>
    /// The languages a resource manager can switch to; en, the first, is the default.
    /// </summary>
    public enum IsoCode
    {
        en,
        de,
        fr,
        it,
        es
    }

    public static class IsoCodeExtensions
    {
        /// <summary>
        /// Gets the code's name, such as "de", or null where there is none.
        /// </summary>
        public static String ForIsoCode(this IsoCode? code)
        {
            return code?.ToString();
        }
    }

    /// <summary>
    /// Called when a language switch starts, with the language switched to.
    /// </summary>
    public delegate void LanguageChanged(IsoCode language);

    /// <summary>
    /// Called when a language switch is finished, with the language switched to.
    /// </summary>
    public delegate void LanguageChangeFinished(IsoCode language);

    public interface IResourceManager
    {
        event LanguageChanged LanguageChangedEvent;

        event LanguageChangeFinished LanguageChangeFinishedEvent;

        IsoCode Language { get; set; }
    }

    public interface ITechnicalService
    {
    }

    public interface IApplicationService
    {
    }
}
