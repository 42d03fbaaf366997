/*
 * Holds the session CSV folder, which is created when the class is first used, and queues
 * background deletion of its files older than one day.
 */
namespace Prirevia.Office.Framework
{
    public static class SessionData
    {
        static SessionData()
        {
            CsvPath = AppDataPath.GetPath(PathType.CSV);
        }

        public static string CsvPath { get; private set; }


        public static void Clean()
        {
            var clean = new FolderCleaner(CsvPath);

            clean.Clean();
        }

    }
}
