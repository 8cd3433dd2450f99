/*
 * Tests the watch list loader and lookups against a throwaway folder. Each test instance creates a
 * unique temp root holding an ACLog folder and points the shared static settings path into that
 * root. It then writes WatchList.txt and loads it, and deletes the whole root on dispose. Because
 * the settings path and the loaded records are static, every test loads its own file before
 * asserting.
 */
using System;
using System.IO;
using Xunit;

namespace ZalleDor.Tests
{
    public class WatchListTests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public WatchListTests()
        {
            Directory.CreateDirectory(Path.Combine(root, "ACLog"));
            // Pointing the settings path here makes the loader read the ACLog folder created
            // above.
            MainWorker.userPathSettings = root + @"\DE-QSO-Party";
        }

        public void Dispose()
        {
            Directory.Delete(root, true);
        }

        private void Load(string text)
        {
            File.WriteAllText(Path.Combine(root, "ACLog", "WatchList.txt"), text);
            WatchList.OpenWatchListFile();
        }

        [Fact]
        public void OpenWatchListFile_ReadsEachLineOnceSkippingBlankLines()
        {
            Load("K1ABC,Friend\n\nW2XYZ,\"Club, Maine\"\n");
            // Loading a second time must replace the records rather than append to them, so the
            // count stays 2; the blank line is skipped.
            WatchList.OpenWatchListFile();
            Assert.Equal(2, WatchListRecords.WatchlistRecords.Count);
            Assert.Equal("W2XYZ", WatchListRecords.WatchlistRecords[1].Call);
            Assert.Equal("Club, Maine", WatchListRecords.WatchlistRecords[1].Description);
        }

        [Fact]
        public void SearchWatchList_GivesFirstExactMatchOrEmpty()
        {
            Load("K1ABC,Friend\nK1ABC,Second\n");
            Assert.Equal("Friend", WatchList.SearchWatchList("K1ABC"));
            // Matching is case-sensitive, so the lowercase call finds nothing and gives an empty
            // string.
            Assert.Equal("", WatchList.SearchWatchList("k1abc"));
        }

        [Fact]
        public void SearchWatchListBool_TellsWhetherListed()
        {
            Load("K1ABC,Friend\n");
            Assert.True(WatchList.SearchWatchListBool("K1ABC"));
            Assert.False(WatchList.SearchWatchListBool("W2XYZ"));
        }

        [Fact]
        public void OpenWatchListFile_MissingFolderKeepsListMissingFileEmptiesIt()
        {
            Load("K1ABC,Friend\n");
            MainWorker.userPathSettings = root + @"\Elsewhere";
            WatchList.OpenWatchListFile();
            Assert.Single(WatchListRecords.WatchlistRecords);

            MainWorker.userPathSettings = root + @"\DE-QSO-Party";
            File.Delete(Path.Combine(root, "ACLog", "WatchList.txt"));
            WatchList.OpenWatchListFile();
            Assert.Empty(WatchListRecords.WatchlistRecords);
        }
    }
}
