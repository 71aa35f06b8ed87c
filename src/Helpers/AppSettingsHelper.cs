using System;
using System.Configuration;
using System.IO;

namespace IXVANOR.Cam.GenericCamUI.Helpers
{
    public class AppSettingsHelper
    {
        /// <summary>
        /// Gets the directory that the app setting names.
        /// </summary>
        public string GetDirectoryPathValue(string key)
        {
            // An absolute setting replaces the base directory, and a missing key makes
            // Path.Combine throw ArgumentNullException.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings[key]);
        }
    }
}
