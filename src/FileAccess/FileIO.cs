namespace FileAccess
{
    using System.IO;

    public static class FileIO
    {
        public static string ReadTextFile(string filepath)
        {
            TextReader tr = new StreamReader(filepath);
            string filedata;
            try
            {
                filedata = tr.ReadToEnd();
            }
            finally
            {
                tr.Close();
            }
            return filedata;
        }

        public static void WriteTextFile(string appPath, string filecontents)
        {
            // Replaces any existing file content at appPath.
            TextWriter tw = new StreamWriter(appPath);
            try
            {
                tw.Write(filecontents);
            }
            finally
            {
                tw.Close();
            }
        }

        public static void WriteLineToFile(string appPath, string linecontents)
        {
            // If file does not exist, create it
            TextWriter tw = new StreamWriter(appPath, true);
            try
            {
                tw.WriteLine(linecontents);
            }
            finally
            {
                tw.Close();
            }
        }
    }
}
