/*
 * Exposes service URLs and a deployment flag, all read from the appSettings section of the
 * configuration file belonging to the executing assembly. Each property access goes through
 * CurrentConfig and reopens that file, with no caching here, and an absent key yields null rather
 * than an exception.
 */
using System;
using System.Configuration;
using System.Reflection;

namespace CCManager
{
    internal static class Config
    {
        internal static string MeteringAPIUrl {
            get {
                return getAppSettingValue("MeteringAPIUrl");
            }
        }

        internal static string PricingAPIUrl {
            get {
                return getAppSettingValue("PricingAPIUrl");
            }
        }

        internal static string FreeTrailConfigAPIUrl {
            get {
                return getAppSettingValue("FreeTrailConfigAPIUrl");
            }
        }

        internal static string ChargingAPIUrl {
            get {
                return getAppSettingValue("ChargingAPIUrl");
            }
        }

        internal static string AuthAPIUrl {
            get {
                return getAppSettingValue("AuthAPIUrl");
            }
        }

        internal static string ValidateAPIUrl {
            get {
                return getAppSettingValue("ValidateAPIUrl");
            }
        }

        internal static string ReportAPIUrl {
            get {
                return getAppSettingValue("ReportAPIUrl");
            }
        }

        internal static bool DeployForProduction {
            get {
                // Only the exact string "0" turns production off; a missing key or any other
                // value, such as "false" or "no", returns true.
                string deployValue = getAppSettingValue("DeployForProduction");
                if (deployValue != null && deployValue.Equals("0"))
                    return false;
                return true;
            }
        }

        /// <summary>
        /// The Settings indexer gives null for an absent key, and that null is passed on, so
        /// callers of the URL properties must handle it.
        /// </summary>
        private static string getAppSettingValue(string key) {
            KeyValueConfigurationElement element = CurrentConfig.AppSettings.Settings[key];
            return (element != null) ? element.Value : null;
        }

        private static Configuration CurrentConfig {
            get {
                // Location is the assembly's file path; OpenExeConfiguration loads the .config
                // file that belongs to it.
                string executingPath = Assembly.GetExecutingAssembly().Location;
                return ConfigurationManager.OpenExeConfiguration(executingPath);
            }
        }
    }
}
