/*
 * Loads the watch list, then treats each command-line argument as a call sign and prints its
 * description, or a not-found line when the call is absent.
 */
using System;

namespace ZalleDor
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            WatchList.OpenWatchListFile();
            foreach (string call in args)
            {
                if (WatchList.SearchWatchListBool(call))
                {
                    Console.WriteLine(call + ": " + WatchList.SearchWatchList(call));
                }
                else
                {
                    Console.WriteLine(call + " is not on the watch list");
                }
            }
        }
    }
}
