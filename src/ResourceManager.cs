/*
 * Keeps the current application language and lets subscribers follow changes to it. Setting
 * Language raises the language-changed event with the new code before storing it, and the
 * change-finished event after storing it. Handlers of the first event therefore still see the old
 * value through the getter. Subscriptions go through explicit accessors into private delegate
 * fields, which the setter invokes directly.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Collections;
using System.IO.IsolatedStorage;
using com.mivenia.framework.common.logging;
using com.mivenia.framework.common.services.interfaces;
using System.Resources;


namespace com.mivenia.family.ressource
{
    public class ResourceManager :IResourceManager, ITechnicalService, IApplicationService
    {

        #region Static/constant Fields

        private const String C_ResourcesFileLabelPrefix = "Labels";
        private const String C_ResourcesFileMessagePrefix = "Messages";

        // currently we support only the following languages (still, more languages are available)
        private const String C_Lang_en = "en";
        private const String C_Lang_de = "de";
        private const String C_Lang_fr = "fr";
        private const String C_Lang_it = "it";
        private const String C_Lang_es = "es";

        #endregion

        #region Events

        public event LanguageChanged LanguageChangedEvent
        {
            // Handlers are combined into the private delegate field that the Language setter
            // invokes.
            add { _LanguageChanged += value; }
            remove { _LanguageChanged -= value; }
        }

        public event LanguageChangeFinished LanguageChangeFinishedEvent
        {
            add { _LanguageChangeFinished += value; }
            remove { _LanguageChangeFinished -= value; }
        }

        #endregion

        #region Private Fields

        // note that the access will be/should be via getter/setter
        private LanguageChanged _LanguageChanged = null;
        private LanguageChangeFinished _LanguageChangeFinished = null;
        private Hashtable _Resources = new Hashtable();
        /// <summary>
        /// Stays null until a language is first assigned, and the getter reports the IsoCode
        /// default in the meantime.
        /// </summary>
        private IsoCode? _Language = null;
        private static readonly ILog s_Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #endregion

        #region Get / Set



        /// <summary>
        /// Sets or gets the debug modus.
        /// </summary>
        /// <value>The debug modus.</value>
        public bool Debug { get; set; }

        #endregion

        #region IResourceManager

        private readonly Dictionary<String, String> _InformationCache = new Dictionary<String, String>();
        private Boolean initialized = false;

        /// <summary>
        /// Sets the Language.
        /// Caution:
        /// - This operation may be costly, because labels and messages must be 
        ///   changed.
        /// </summary>
        public IsoCode Language
        {
            get { return _Language.GetValueOrDefault(); }
            set
            {
                // Every assignment raises both events, even when the value is unchanged. The
                // null-conditional call skips invocation when nobody has subscribed.
                _LanguageChanged?.Invoke(value);
                _Language = value;
                // Raised only after the field is stored, so handlers here read the new language.
                _LanguageChangeFinished?.Invoke(value);
            }
        }

        private string InternalLanguage
        {
            // ForIsoCode is applied to the nullable field itself, so it also receives the unset
            // state.
            get { return _Language.ForIsoCode(); }
        }
        #endregion
    }
}
