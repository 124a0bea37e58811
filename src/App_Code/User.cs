/*
 * Holds the fields each server request carries, filled in the constructor from the current
 * settings and the program's version.
 */
using NorneZo.App_Code.Global;

namespace NorneZo.App_Code
{
    /// <summary>
    /// What every request to the server carries, read from Settings when it is created.
    /// </summary>
    public class User
    {
        public string username { get; set; }
        public string password { get; set; }
        public string userid { get; set; }
        public string location { get; set; }
        public string deviceip { get; set; }
        public string wscallfrom { get; set; }
        public string webservicedebug { get; set; }
        public string version { get; set; }

        /// <summary>
        /// Values are read at construction, so a request built before a setting changes keeps the
        /// old value. An unset key gives "" through Settings.GetString.
        /// </summary>
        public User()
        {
            username = Settings.GetString("UserName");
            password = Settings.GetString("Password");
            userid = Settings.GetString("UserID");
            location = Settings.GetString("Location");
            deviceip = Settings.GetString("DeviceIpAddress");
            wscallfrom = Settings.GetString("WsCallFrom");
            webservicedebug = Settings.GetString("webservicedebug");
            version = AssemblyHelper.getProductVersion();
        }
    }
}
