/*
 * The rules plist: an Apple XML property list whose top dict holds the global ringtone settings
 * and the Rules array, each value under a key named after its property. Every property reads and
 * writes its own element of the loaded document, so the document always holds every edit, and
 * SaveXml writes it out. The static helpers read and write one key's value in any dict.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Xml.Linq;

namespace SmartBiffRulesEditor
{
    public class PList : INotifyPropertyChanged
    {
        private readonly XDocument doc;

        /// <summary>
        /// plist 直下の dict
        /// </summary>
        private readonly XElement dict;

        /// <summary>
        /// Raised for xDoc whenever the document changes, so the XML pane follows every edit.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// plist を読み込む。plist でない場合は例外。
        /// </summary>
        public PList(string filePath)
        {
            doc = XDocument.Load(filePath);
            dict = doc.Root.Name == "plist" ? doc.Root.Element("dict") : null;
            XElement rules = dict == null ? null : GetValue(dict, "Rules");
            if (rules == null || rules.Name != "array")
            {
                throw new FormatException("Not a rules plist: " + filePath);
            }
            Rules = new RuleList(rules);
            doc.Changed += (sender, e) =>
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("xDoc"));
                }
            };
        }

        public int Version
        {
            get { return (int)GetValue(dict, "Version"); }
        }

        public bool Active
        {
            get { return GetBool(dict, "Active"); }
            set { SetBool(dict, "Active", value); }
        }

        public string RingtonePath
        {
            get { return GetString(dict, "RingtonePath"); }
            set { SetString(dict, "RingtonePath", value); }
        }

        public string DefaultRingtone
        {
            get { return GetString(dict, "DefaultRingtone"); }
            set { SetString(dict, "DefaultRingtone", value); }
        }

        public string ISoftbankJpRingtone
        {
            get { return GetString(dict, "ISoftbankJpRingtone"); }
            set { SetString(dict, "ISoftbankJpRingtone", value); }
        }

        public string ISoftbankJpAlertMessage
        {
            get { return GetString(dict, "ISoftbankJpAlertMessage"); }
            set { SetString(dict, "ISoftbankJpAlertMessage", value); }
        }

        /// <summary>
        /// 振り分けルール一覧 (Rules)
        /// </summary>
        public RuleList Rules { get; private set; }

        /// <summary>
        /// plist 全体
        /// </summary>
        public XDocument xDoc
        {
            get { return doc; }
        }

        /// <summary>
        /// plist を宣言と DOCTYPE 付きで書き込む
        /// </summary>
        public void SaveXml(string path)
        {
            doc.Save(path);
        }

        /// <summary>
        /// The value element that follows the key in the dict, or null when the key is missing.
        /// </summary>
        internal static XElement GetValue(XElement dict, string key)
        {
            XElement keyElement = dict.Elements("key").FirstOrDefault(k => k.Value == key);
            return keyElement == null ? null : keyElement.ElementsAfterSelf().FirstOrDefault();
        }

        /// <summary>
        /// Puts the value in place of the key's old one, or adds key and value at the dict's end.
        /// </summary>
        internal static void SetValue(XElement dict, string key, XElement value)
        {
            XElement old = GetValue(dict, key);
            if (old == null)
            {
                dict.Add(new XElement("key", key), value);
            }
            else
            {
                old.ReplaceWith(value);
            }
        }

        internal static string GetString(XElement dict, string key)
        {
            return (string)GetValue(dict, key);
        }

        internal static void SetString(XElement dict, string key, string value)
        {
            SetValue(dict, key, new XElement("string", value));
        }

        internal static bool GetBool(XElement dict, string key)
        {
            XElement value = GetValue(dict, key);
            return value != null && value.Name == "true";
        }

        internal static void SetBool(XElement dict, string key, bool value)
        {
            SetValue(dict, key, new XElement(value ? "true" : "false"));
        }
    }
}
