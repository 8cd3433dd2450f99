using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ZalleDor
{
    public static class FileFunctions
    {
        /// <summary>
        /// Reads the file's lines as ASCII, leaving out blank lines when skipBlankLines is true.
        /// </summary>
        public static List<string> ReadAsciiFile(string fileName, bool skipBlankLines)
        {
            List<string> lines = new List<string>();
            foreach (string line in File.ReadAllLines(fileName, Encoding.ASCII))
            {
                if (!skipBlankLines || line.Trim().Length > 0)
                    lines.Add(line);
            }
            return lines;
        }
    }
}
