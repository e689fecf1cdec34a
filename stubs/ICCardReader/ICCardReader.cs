// Stand-in for the IC-card reader (a device). The card lying on the reader is a text file, named by the setting
// ICCard.Reader (default: ICCard.txt beside the program); each of its lines "area.index=value" holds one field of
// one card area. No file means no card on the reader.
using System;
using System.Configuration;
using System.IO;
using System.Linq;

namespace ICCardReader
{
    public static class Reader
    {
        public static string CardFile
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["ICCard.Reader"] ?? "ICCard.txt"); }
        }

        public static string Read(int area, int index)
        {
            string key = area + "." + index + "=";
            return Lines().Where(l => l.StartsWith(key)).Select(l => l.Substring(key.Length)).FirstOrDefault() ?? string.Empty;
        }

        public static void Write(int area, int index, string value)
        {
            string key = area + "." + index + "=";
            File.WriteAllLines(CardFile, Lines().Where(l => !l.StartsWith(key)).Concat(new[] { key + value }).ToArray());
        }

        private static string[] Lines()
        {
            if (!File.Exists(CardFile)) throw new InvalidOperationException("读卡器上没有卡");
            return File.ReadAllLines(CardFile);
        }
    }
}
