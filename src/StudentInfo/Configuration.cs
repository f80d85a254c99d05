/*
 * Keeps the teacher's settings in static fields and stores them as seven lines in a fixed order,
 * Load reading them back by position and Save writing them in that same order.
 */
using System;
using System.IO;

namespace StudentInfo
{
    /// <summary>
    /// The teacher's settings, one value a line in a plain file beside the registers.
    /// </summary>
    public static class Configuration
    {
        public static string name = "";
        public static string subject = "";
        public static string email = "";
        public static string report_email = "";
        public static string report_name = "";
        public static string system_email = "";
        public static string password = "";

        private static string directory = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\StudentInfo\\";
        /// <summary>
        /// Static initializers run in text order, so directory must stay above this line.
        /// </summary>
        private static string file_name = directory + "configuration.txt";

        public static void Load()
        {
            if (!File.Exists(file_name)) { return; }

            string[] lines = File.ReadAllLines(file_name);
            // A file of fewer than seven lines is ignored whole and every field keeps its value;
            // lines past the seventh are ignored.
            if (lines.Length < 7) { return; }

            name = lines[0];
            subject = lines[1];
            email = lines[2];
            report_email = lines[3];
            report_name = lines[4];
            system_email = lines[5];
            password = lines[6];
        }

        public static void Save()
        {
            Directory.CreateDirectory(directory);
            File.WriteAllLines(file_name, new string[] { name, subject, email, report_email, report_name, system_email, password });
        }
    }
}
