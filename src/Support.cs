/*
 * Small static helpers: a settings folder path, file and folder existence checks, an ASCII line
 * reader and a comma-delimited field splitter.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ZalleDor
{
    public static class MainWorker
    {
        // This program's own settings folder; OpenWatchListFile reads from its ACLog sibling.
        public static string userPathSettings = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "OK-QSO-Party");
    }
    public static class ApplicationPath
    {
        public static bool DirectoryExists(string path)
        {
            return Directory.Exists(path);
        }

        public static bool FileExists(string path)
        {
            return File.Exists(path);
        }
    }
    public static class FileFunctions
    {
        public static List<string> ReadAsciiFile(string path, bool skipBlankLines)
        {
            // Bytes outside the ASCII range are decoded as '?' by the default ASCII encoding.
            List<string> lines = new List<string>(File.ReadAllLines(path, Encoding.ASCII));
            if (skipBlankLines)
            {
                // Lines holding only whitespace are dropped too, so the blank line in the test
                // file yields no record.
                lines.RemoveAll(x => string.IsNullOrWhiteSpace(x));
            }
            return lines;
        }
    }
    public static class StringFunctions
    {
        public static List<string> ParseCommaDelimitedData(string line)
        {
            // A field in double quotes may hold commas; the quotes themselves are dropped.
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            bool inQuotes = false;
            foreach (char c in line)
            {
                // Each quote flips the state and is not kept, so `K1ABC,"Club, Ohio"` splits into
                // "K1ABC" and "Club, Ohio".
                if (c == '"')
                {
                    inQuotes = !inQuotes;
                }
                else if (c == ',' && !inQuotes)
                {
                    fields.Add(field.ToString());
                    field.Clear();
                }
                else
                {
                    field.Append(c);
                }
            }
            // The last field is always added, so "" gives one empty field and "a," gives "a" and
            // "".
            fields.Add(field.ToString());
            return fields;
        }
    }
}
