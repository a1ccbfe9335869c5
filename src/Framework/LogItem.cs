/*
 * Payload of an error report that LogManager serializes to JSON with Newtonsoft.Json and posts to
 * logUrl. LogManager fills only type, info and time on each send. Every other property keeps
 * whatever other code set on the shared instance, and null strings are written as JSON nulls.
 */
namespace Framework
{
    public class LogItem
    {
        public string user { get; set; }
        public string plat { get; set; }
        public string sid { get; set; }
        public string role_id { get; set; }
        public string role_name { get; set; }
        public int type { get; set; }
        public string pack { get; set; }
        public string devi { get; set; }
        public int devi_type { get; set; }
        public string info { get; set; }
        public string bak { get; set; }
        public long time { get; set; }
        public string version { get; set; }
        public string packageVersion { get; set; }
        public string patchVersion { get; set; }
        public string deviceModel { get; set; }
        public string ip { get; set; }
        public string cpuUsage { get; set; }
        public string memoryUsage { get; set; }
    }
}
