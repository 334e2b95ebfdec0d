using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

namespace IntelligentPlanning
{
    internal static class CommFunc
    {
        /// <summary>
        /// The lottery settings file shipped beside the program.
        /// </summary>
        public const string ConfigFile = "LotteryConfig.xml";

        public static void PublicMessageAll(string message, string caption)
        {
            MessageBox.Show(message, caption);
        }

        /// <summary>
        /// The lower-case hex of bytes 4 to 11 of the MD5 hash, as FrmModify.MD52 computes it.
        /// </summary>
        public static string MD52(string ConvertString)
        {
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            return BitConverter.ToString(md5.ComputeHash(Encoding.Default.GetBytes(ConvertString)), 4, 8).Replace("-", "").ToLower();
        }

        public static void OpenWeb(string url)
        {
            Process.Start(url);
        }

        /// <summary>
        /// The folder of this program's assembly, without a trailing separator.
        /// </summary>
        public static string getDllPath()
        {
            return Path.GetDirectoryName(typeof(CommFunc).Assembly.Location);
        }

        /// <summary>
        /// The element named pName under the root of the settings file. The file is read on each
        /// call, and the date part of every BeginTime and EndTime becomes today's date, so the
        /// timetable always describes today.
        /// </summary>
        public static XmlNode getNode(string pName)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(getDllPath(), ConfigFile));
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            foreach (XmlElement ele in doc.DocumentElement.ChildNodes.OfType<XmlElement>())
            {
                foreach (string attribute in new[] { "BeginTime", "EndTime" })
                {
                    if (ele.HasAttribute(attribute))
                        ele.SetAttribute(attribute, today + ele.GetAttribute(attribute).Substring(10));
                }
            }
            return doc.DocumentElement.SelectSingleNode(pName);
        }

        public static List<int> SplitInt(string text, string separator)
        {
            return text.Split(new[] { separator }, StringSplitOptions.RemoveEmptyEntries).Select(item => Convert.ToInt32(item)).ToList();
        }

        public static string Join(List<int> list, string separator)
        {
            return string.Join(separator, list);
        }

        public static string Join(List<string> list, string separator)
        {
            return string.Join(separator, list);
        }

        /// <summary>
        /// True for a 胆拖 play.
        /// </summary>
        public static bool CheckPlayIsMass(string play)
        {
            return play.Contains("胆拖");
        }

        /// <summary>
        /// The '$'-separated entries of the text, empty ones dropped.
        /// </summary>
        public static List<string> ReadTextFileToList2(string text)
        {
            return text.Split(new[] { '$' }, StringSplitOptions.RemoveEmptyEntries).ToList();
        }

        /// <summary>
        /// The page at url as UTF-8 text, or "" when it cannot be fetched.
        /// </summary>
        public static string GetHTTP(string url)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    return client.DownloadString(url);
                }
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// The text between begin and the last end after it on the same line, or "" when there is
        /// none.
        /// </summary>
        public static string GetBody(string text, string begin, string end)
        {
            Match match = Regex.Match(text, Regex.Escape(begin) + "(.*)" + Regex.Escape(end));
            return match.Success ? match.Groups[1].Value : "";
        }
    }
}
