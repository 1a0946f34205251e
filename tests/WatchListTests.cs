/*
 * Tests run the watch list loader against a temporary folder tree. The constructor creates an
 * ACLog folder and points the settings path at its sibling. Each fact writes or removes files
 * there, and Dispose deletes the whole tree. The facts check parsing, lookup rules and how loading
 * reacts to a missing folder or file.
 */
using System;
using System.IO;
using Xunit;

namespace ZalleDor.Tests
{
    public class WatchListTests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public WatchListTests()
        {
            Directory.CreateDirectory(Path.Combine(root, "ACLog"));
            MainWorker.userPathSettings = Path.Combine(root, "OK-QSO-Party");
        }

        public void Dispose()
        {
            Directory.Delete(root, true);
        }

        [Fact]
        public void LoadsWatchListAndLooksCallsUp()
        {
            File.WriteAllLines(Path.Combine(root, "ACLog", "WatchList.txt"), new[]
            {
                "W1AW,ARRL station",
                "",
                "K1ABC,\"Club, Ohio\"",
                "W1AW,second entry",
            });

            WatchList.OpenWatchListFile();

            // Four lines with one blank give three records, and the duplicate W1AW is kept.
            Assert.Equal(3, WatchListRecords.WatchlistRecords.Count);
            // With two W1AW entries, the first entry's description is returned.
            Assert.Equal("ARRL station", WatchList.SearchWatchList("W1AW"));
            Assert.Equal("Club, Ohio", WatchList.SearchWatchList("K1ABC"));
            Assert.True(WatchList.SearchWatchListBool("K1ABC"));
            // Lookup is case-sensitive, and an unknown call returns an empty string.
            Assert.Equal("", WatchList.SearchWatchList("w1aw"));
            Assert.False(WatchList.SearchWatchListBool("N0CALL"));
        }

        [Fact]
        public void MissingFolderKeepsRecordsAndMissingFileEmptiesList()
        {
            // The records are static and shared between facts, so this fact seeds its own.
            WatchListRecords.WatchlistRecords.Clear();
            WatchListRecords.WatchlistRecords.Add(new VariablesWatchListRecords { Call = "W1AW", Description = "kept" });
            Directory.Delete(Path.Combine(root, "ACLog"));
            // With ACLog gone, loading leaves the records untouched; once the folder is back
            // without a file, loading clears them.
            WatchList.OpenWatchListFile();
            Assert.Equal("kept", WatchList.SearchWatchList("W1AW"));

            Directory.CreateDirectory(Path.Combine(root, "ACLog"));
            WatchList.OpenWatchListFile();
            Assert.Empty(WatchListRecords.WatchlistRecords);
        }
    }
}
