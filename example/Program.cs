/*
 * Creates a resource manager and attaches listeners that print the start and end of each language
 * switch. Then sets its language to each argument that names an IsoCode member, and reports and
 * skips the rest.
 */
using System;
using com.mivenia.framework.common.services.interfaces;

namespace com.mivenia.family.ressource.example
{
    /// <summary>
    /// Switches a resource manager to each language named on the command line, printing its events.
    /// </summary>
    public static class Program
    {
        public static void Main(String[] args)
        {
            IResourceManager manager = new ResourceManager();
            manager.LanguageChangedEvent += language => Console.WriteLine("Language change started: " + language);
            manager.LanguageChangeFinishedEvent += language => Console.WriteLine("Language change finished: " + language);

            foreach (String name in args)
            {
                // Checking first keeps Enum.Parse from throwing on unknown names; the match is
                // case-sensitive, so "DE" is skipped.
                if (Enum.IsDefined(typeof(IsoCode), name))
                {
                    manager.Language = Enum.Parse<IsoCode>(name);
                }
                else
                {
                    Console.WriteLine(name + " is no IsoCode, skipped.");
                }
            }
        }
    }
}
