/*
 * Writes a temporary file three ways and expects a whole-text write to replace earlier content
 * while each line write appends.
 */
using System;
using System.IO;
using FileAccess;
using Xunit;

namespace NCP81111.Tests
{
    public class FileIOTests
    {
        [Fact]
        public void WritesAppendsAndReadsBack()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            try
            {
                FileIO.WriteLineToFile(path, "first");
                // The expected text lacks "first", so this write must overwrite the file rather
                // than append to it.
                FileIO.WriteTextFile(path, "10 AB" + Environment.NewLine);
                FileIO.WriteLineToFile(path, "11 CD");
                Assert.Equal("10 AB" + Environment.NewLine + "11 CD" + Environment.NewLine, FileIO.ReadTextFile(path));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
