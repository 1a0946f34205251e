/*
 * Loads a comma-delimited watch list into a shared static list and answers exact-callsign lookups
 * against it. OpenWatchListFile builds a folder path from MainWorker.userPathSettings by swapping
 * one path segment. It then empties the list and refills it from WatchList.txt if that file
 * exists. The search methods only read that list, so they match nothing until a load has run.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class LoTWUsers
    {
        public static bool CheckIfInList(string call)
        {
            // Returns false for every callsign.
            return false;
        }

    }
    public static class WatchList
    {
        public static void OpenWatchListFile()
        {
            string UserPathSettings = MainWorker.userPathSettings;
            // If the path has no "OK-QSO-Party" segment, it is left unchanged.
            UserPathSettings = UserPathSettings.Replace("OK-QSO-Party", "ACLog");

            if (!ApplicationPath.DirectoryExists(UserPathSettings))
            {
                // Returning here skips the Clear below, so records from an earlier load remain.
                return;
            }

            UserPathSettings = UserPathSettings + "\\WatchList.txt";


            try
            {
                // The list is cleared before the file check, so a missing file leaves it empty.
                WatchListRecords.WatchlistRecords.Clear();
                if (ApplicationPath.FileExists(UserPathSettings))
                {
                    List<string> tempList = FileFunctions.ReadAsciiFile(UserPathSettings, true);
                    foreach (string item in tempList)
                    {
                        VariablesWatchListRecords temp = new VariablesWatchListRecords();
                        List<string> tempsplit = StringFunctions.ParseCommaDelimitedData(item);
                        // A line with fewer than two fields throws here; the catch shows the
                        // message and keeps the records added before it.
                        temp.Call = tempsplit[0];
                        temp.Description = tempsplit[1];
                        WatchListRecords.WatchlistRecords.Add(temp);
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
            // Find does a case-sensitive ordinal match and returns the first hit, so later
            // duplicate calls are never returned.
            VariablesWatchListRecords tempWatchListRecord = WatchListRecords.WatchlistRecords.Find(x => x.Call == Callsign);
            if (tempWatchListRecord != null)
            {
                return tempWatchListRecord.Description;
            }
            else
            {
                // An entry whose description is empty gives the same result as no match.
                return "";
            }
        }

        public static bool SearchWatchListBool(string Callsign)
        {
            try
            {
                VariablesWatchListRecords tempWatchListRecord = WatchListRecords.WatchlistRecords.Find(x => x.Call == Callsign);
                if (tempWatchListRecord != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch
            {
                return false;

            }
        }
    }
    public class WatchListRecords
    {
        public static List<VariablesWatchListRecords> WatchlistRecords = new List<VariablesWatchListRecords>();
    }
    public class VariablesWatchListRecords
    {
        public string Call;
        public string Description;
    }
    public class DXSpotsListACLog
    {
        public static List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords>();
    }
}
