using System;

namespace ZalleDor
{
    public static class WatchListExample
    {
        /// <summary>
        /// Loads the watch list and prints, for each call given, its description or that it is not listed.
        /// </summary>
        public static void Main(string[] args)
        {
            WatchList.OpenWatchListFile();
            foreach (string call in args)
            {
                if (WatchList.SearchWatchListBool(call))
                    Console.WriteLine(call + ": " + WatchList.SearchWatchList(call));
                else
                    Console.WriteLine(call + " is not on the watch list");
            }
        }
    }
}
