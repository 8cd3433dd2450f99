using System;

namespace ZalleDor
{
    public static class MainWorker
    {
        /// <summary>
        /// This program's settings folder; WatchList swaps its last name for ACLog.
        /// </summary>
        public static string userPathSettings = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + @"\DE-QSO-Party";
    }
}
