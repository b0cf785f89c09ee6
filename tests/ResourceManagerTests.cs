using System;
using System.Collections.Generic;
using com.mivenia.framework.common.services.interfaces;
using Xunit;

namespace com.mivenia.family.ressource.tests
{
    public class ResourceManagerTests
    {
        /// <summary>
        /// A switch calls the changed listeners before the language is stored and the finished
        /// listeners after; a removed listener is no longer called.
        /// </summary>
        [Fact]
        public void LanguageSwitchCallsListenersAroundStoring()
        {
            IResourceManager manager = new ResourceManager();
            List<String> calls = new List<String>();
            LanguageChanged changed = language => calls.Add("changed " + language + " read " + manager.Language);
            manager.LanguageChangedEvent += changed;
            manager.LanguageChangeFinishedEvent += language => calls.Add("finished " + language + " read " + manager.Language);

            manager.Language = IsoCode.de;
            manager.LanguageChangedEvent -= changed;
            manager.Language = IsoCode.fr;

            Assert.Equal(new[] { "changed de read en", "finished de read de", "finished fr read fr" }, calls);
        }
    }
}
