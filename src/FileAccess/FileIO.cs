namespace FileAccess
{
    using System.IO;

    public static class FileIO
    {
        public static string ReadTextFile(string filepath)
        {
            // The reader is not closed if ReadToEnd throws.
            TextReader tr = new StreamReader(filepath);
            string filedata = tr.ReadToEnd();
            tr.Close();
            return filedata;
        }

        public static void WriteTextFile(string appPath, string filecontents)
        {
            // Replaces any existing file content at appPath.
            TextWriter tw = new StreamWriter(appPath);
            tw.Write(filecontents);
            tw.Close();
        }

        public static void WriteLineToFile(string appPath, string linecontents)
        {
            // If file does not exist, create it
            TextWriter tw = new StreamWriter(appPath, true);
            tw.WriteLine(linecontents);
            tw.Close();
        }
    }
}
