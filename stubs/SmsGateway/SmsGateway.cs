// Stand-in for the SMS gateway (an outside service that can't be had). It keeps its messages as text files in
// the folder that the setting SMS.Gateway names (default: SmsGateway beside the program): each message sent is
// appended to sent.txt (time, phone, text); a received message is fed in with Feed (or by appending
// "phone<TAB>text" to inbox.txt), and Receive hands over and clears what was fed in.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;

namespace SmsGateway
{
    public static class Gateway
    {
        public static string Folder
        {
            get { return Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["SMS.Gateway"] ?? "SmsGateway")).FullName; }
        }

        public static void Send(string phone, string message)
        {
            File.AppendAllText(Path.Combine(Folder, "sent.txt"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + phone + "\t" + OneLine(message) + Environment.NewLine);
        }

        public static void Feed(string phone, string message)
        {
            File.AppendAllText(Path.Combine(Folder, "inbox.txt"), phone + "\t" + OneLine(message) + Environment.NewLine);
        }

        /// <summary>fed-in messages as (phone, text), oldest first; the inbox is emptied</summary>
        public static List<KeyValuePair<string, string>> Receive()
        {
            string inbox = Path.Combine(Folder, "inbox.txt");
            if (!File.Exists(inbox)) return new List<KeyValuePair<string, string>>();
            string[] lines = File.ReadAllLines(inbox);
            File.Delete(inbox);
            return lines.Where(l => l.Contains('\t')).Select(l => new KeyValuePair<string, string>(l.Substring(0, l.IndexOf('\t')), l.Substring(l.IndexOf('\t') + 1))).ToList();
        }

        private static string OneLine(string text)
        {
            return (text ?? string.Empty).Replace("\r", " ").Replace("\n", " ").Replace("\t", " ");
        }
    }
}
