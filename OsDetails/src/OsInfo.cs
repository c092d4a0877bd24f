/*
 * Reads the operating system's platform and version once, when constructed, and returns the stored
 * strings from its accessors.
 */
using System;

namespace OsDetails
{
    public class OsInfo
    {
        private string platform;
        private string version;

        public string Platform()
        {
            return platform;
        }
        public string Version()
        {
            return version;
        }
        public OsInfo()
        {
            // Both values are captured here, so Platform and Version never query the environment
            // again.
            platform = System.Environment.OSVersion.Platform.ToString();
            version = System.Environment.OSVersion.Version.ToString();
        }
    }
}
