// Stand-in for the maker's logger, which can't be had.
namespace Intel.DCA.Common
{
    public class SvcLogger
    {
        public enum LogLevel { Error }
        public void Log(LogLevel level, string message) { System.Console.Error.WriteLine(message); }
    }
}
