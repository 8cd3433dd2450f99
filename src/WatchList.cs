/*
 * Loads a comma-delimited watch list file into the shared static list in WatchListRecords, then
 * answers callsign lookups against it. OpenWatchListFile must run first, because the search
 * methods only read whatever that list holds at the time. Errors while reading are shown in a
 * message box rather than thrown.
 */
using System.Collections.Generic;
using System;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class WatchList
    {
        public static void OpenWatchListFile()
        {
            string CheckFile = MainWorker.userPathSettings;
            

            // Swaps the folder name inside the settings path; if that text is absent, the path
            // stays unchanged.
            CheckFile = CheckFile.Replace("DE-QSO-Party", "ACLog");
            if (!ApplicationPath.DirectoryExists(CheckFile))
                return;

            CheckFile += @"\WatchList.txt";

            try
            {
                // The list is cleared before the file check, so a missing file leaves it empty
                // rather than stale.
                WatchListRecords.WatchlistRecords.Clear();
                if (ApplicationPath.FileExists(CheckFile))
                {
                    List<string> lines = FileFunctions.ReadAsciiFile(CheckFile, true);
                    foreach (string line in lines)
                    {
                        VariablesWatchListRecords record = new VariablesWatchListRecords();
                        List<string> fields = StringFunctions.ParseCommaDelimitedData(line);

                        // A line with fewer than two fields throws here; the catch reports it, and
                        // records added before that line remain.
                        record.Call = fields[0];
                        record.Description = fields[1];
                        WatchListRecords.WatchlistRecords.Add(record);

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Opening Watch List", MessageBoxButtons.OK, MessageBoxIcon.Information);
                
            }


        }

        public static string SearchWatchList(string Callsign)
        {

            // Matching is exact and case-sensitive; with duplicate calls the first entry wins.
            VariablesWatchListRecords item = WatchListRecords.WatchlistRecords.Find(c => c.Call==Callsign);

            if (item != null)
            {
                return item.Description;
            }

            // An empty string means no match, so a matched entry with an empty description looks
            // the same.
            return "";
           
        }

        public static Boolean SearchWatchListBool(string Callsign)
        {
            try
            { 
                VariablesWatchListRecords item = WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign);
                return item != null;
            }
            catch
            {
                return false;
            }
        }
    }
}
