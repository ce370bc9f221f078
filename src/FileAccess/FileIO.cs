/*
 * Reads or writes whole text files with a StreamReader or StreamWriter that each call opens and
 * disposes itself, so no file handle stays open between calls.
 */
namespace FileAccess
{
    using System.IO;

    public static class FileIO
    {
        public static string ReadTextFile(string filepath)
        {
            using (TextReader tr = new StreamReader(filepath))
            {
                return tr.ReadToEnd();
            }
        }

        /// <summary>
        /// Overwrites any existing content, because the writer is opened without append.
        /// </summary>
        public static void WriteTextFile(string appPath, string filecontents)
        {
            using (TextWriter tw = new StreamWriter(appPath))
            {
                tw.Write(filecontents);
            }
        }

        public static void WriteLineToFile(string appPath, string linecontents)
        {
            // If file does not exist, create it
            using (TextWriter tw = new StreamWriter(appPath, true))
            {
                tw.WriteLine(linecontents);
            }
        }
    }
}
