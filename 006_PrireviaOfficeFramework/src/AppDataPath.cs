using System;
using System.IO;
using System.Collections.Generic;

namespace Prirevia.Office.Framework
{
    public class AppDataPath
    {
        /// <summary>
        /// Resolved once when the class loads.
        /// </summary>
        private static string m_AppDataPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

        private const string kPrirevia = "Prirevia";
        private const string kOfficeConnection = "Office Connection";
        private const string kSessionData = "SessionData";
        private const string kVBA = "VBA";
        private const string kOIC = "OIC";
        private const string kCSV = "CSV";
        private const string kLogs = "Logs";
        private const string kStyles = "Styles";
        private const string kMetrics = "Metrics";
        private const string kOutputData = "OutputData";

        /// <summary>
        /// base segments of the Office Connection data folder under the local application data folder
        /// </summary>
        private static string[] m_BaseSegments = { m_AppDataPath, kPrirevia, kOfficeConnection };

        /// <summary>
        /// Get File system path for the Office Connection Data for a particular Type.
        /// </summary>
        public static string GetPath(PathType type)
        {
            switch (type)
            {
                case PathType.Session:
                    return GetPath(kSessionData);
                case PathType.OIC:
                    return GetPath(kSessionData, kOIC);
                case PathType.CSV:
                    return GetPath(kSessionData, kCSV);
                case PathType.VBA:
                    return GetPath(kVBA);
                case PathType.Log:
                    return GetPath(kLogs);
                case PathType.Styles:
                    return GetPath(kStyles);
                case PathType.Metrics:
                    return GetPath(kMetrics);
                case PathType.OutputData:
                    return GetPath(kSessionData, kOutputData);
                case PathType.Base:
                default:
                    return GetPath();
            }
        }

        /// <summary>
        /// Get File system path for the Office Connection extended with the given segments
        /// </summary>
        public static string GetPath(params string[] segments)
        {
            // Segments are joined after the base, so GetPath("SessionData","CSV") gives
            // ...\Prirevia\Office Connection\SessionData\CSV.
            List<string> segs = new List<string>(m_BaseSegments);
            segs.AddRange(segments);

            string path = string.Join(Path.DirectorySeparatorChar.ToString(), segs);
            // Every lookup creates the folder, so callers always get an existing directory.
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            return path;
        }

        /// <summary>
        /// Get file contents from the Office Connection File system
        /// </summary>
        public static string GetFileText(PathType type, string filename)
        {
            string filePath = string.Join(Path.DirectorySeparatorChar.ToString(), GetPath(type), filename);
            if (File.Exists(filePath))
            {
                // The reader is disposed here, so the file handle is released once the text
                // is read.
                using (StreamReader reader = File.OpenText(filePath))
                {
                    return reader.ReadToEnd();
                }
            }

            return string.Empty;

        }

        /// <summary>
        /// Get FileStream from the Prirevia_Office file manager
        /// </summary> 
        public static FileStream GetFileStream(PathType type, string filename)
        {
            return GetFileStream(string.Join(Path.DirectorySeparatorChar.ToString(), GetPath(type), filename));
        }

        /// <summary>
        /// Get FileStream from the Prirevia_Office file manager
        /// </summary>
        public static FileStream GetFileStream(string path)
        {
            return new FileStream(path, FileMode.Open, FileAccess.Read);
        }

        /// <summary>
        /// Returns a list of file names from the Prirevia_Office file manager
        /// </summary>
        public static string[] GetFileList(PathType type)
        {
            string path = GetPath(type);
            // GetPath already created the folder, so this usually finds it and returns its files.
            if (!Directory.Exists(path))
            {
                return new string[] { };
            }

            return Directory.GetFiles(path);
        }

        public static string GetMostRecentFile(PathType type)
        {
            string[] files = GetFileList(type);

            // Starts at DateTime.MinValue; an empty folder returns an empty string.
            DateTime dateTime = new DateTime();
            string path = string.Empty;

            foreach (string file in files)
            {
                DateTime currentDate = File.GetCreationTime(file);
                if (currentDate > dateTime)
                {
                    dateTime = currentDate;
                    path = file;
                }
            }

            return path;
        }
    }
}
