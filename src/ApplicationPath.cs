/*
 * Answers whether a directory or file exists by passing the path straight to System.IO's existence
 * checks.
 */
using System;
using System.IO;

namespace ZalleDor
{
    public static class ApplicationPath
    {
        public static Boolean DirectoryExists(string path)
        {
            return Directory.Exists(path);
        }

        public static Boolean FileExists(string fileName)
        {
            return File.Exists(fileName);
        }
    }
}
