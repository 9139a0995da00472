/*
 * Holds file search patterns and the location of the application's own settings file.
 */
using System;

namespace SaveMyProject
{
    public static class Constants
    {
        public const string Visitor3Project = "*.pew";
        public const string Visitor3Config = "*.cpp";
        public const string Visitor3ConfigIncludes = "*.hpp";
        public const string OxygenConfig = "*.cfg";
        public const string OxygenP3D = "*.p3d";
        public const string OxygenPAA = "*.paa";

        /// <summary>
        /// The roaming application data folder plus a subfolder, ending in a backslash so SmaConfig
        /// can be appended directly.
        /// </summary>
        public static string SmaFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\SaveMyProject\\";
        public static string SmaConfig = "config.xml";
    }
}
