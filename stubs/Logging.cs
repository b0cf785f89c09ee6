// Stands in for the framework's logging (com.mivenia.framework.common), which is not in this repository.
using System;

namespace com.mivenia.framework.common.logging
{
    public interface ILog
    {
    }

    public static class LogManager
    {
        /// <summary>
        /// Gets a logger for the given type.
        /// </summary>
        public static ILog GetLogger(Type type)
        {
            return new Log();
        }

        private class Log : ILog
        {
        }
    }
}
