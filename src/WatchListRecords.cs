/*
 * Defines the callsign and description record, plus static lists that hold those records for the
 * whole process.
 */
using System.Collections.Generic;

namespace ZalleDor
{
    public class WatchListRecords
    {
        public WatchListRecords() { }
        /// <summary>
        /// This is the list that OpenWatchListFile refills on each load and that the search methods
        /// read.
        /// </summary>
        public static List<VariablesWatchListRecords> WatchlistRecords = new List<VariablesWatchListRecords>();
    }
    public class VariablesWatchListRecords
    {
        public string Call;
        public string Description;
    }
    public class DXSpotsListACLog
    {
        public DXSpotsListACLog() { }
        public static List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords>();
    }
}
