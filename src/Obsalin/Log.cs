/*
 * One timestamped line of the session's log.
 */
namespace Obsalin
{
    public class Log
    {
        public System.DateTime Time { get; set; }
        public string Message { get; set; }
    }
}
