/*
 * Switches of the data log parser in Session.
 */
namespace SelnoMex
{
    public class DataLogParser
    {
        /// <summary>
        /// Prints repeated sample values to the console while a log is parsed.
        /// </summary>
        public static bool _debugMode = false;
    }
}
