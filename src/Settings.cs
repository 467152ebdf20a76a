/*
 * The program's own settings: the last plist, the ringtone list and the splitter positions. They
 * are kept in the user settings (Properties.Settings.settings, which stores them as XML) and,
 * when the user asks for it, in an XML file beside the executable, which is then read instead.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace SmartBiffRulesEditor
{
    public class Settings
    {
        private static Settings instance;

        /// <summary>
        /// 実行ファイルのあるフォルダに保存する設定ファイル名
        /// </summary>
        private const string XmlFileName = "SmartBiffRulesEditor.settings.xml";

        /// <summary>
        /// 現在の設定。未設定の場合は既定値の設定を作る。
        /// </summary>
        public static Settings Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new Settings();
                }
                return instance;
            }
            set
            {
                instance = value;
            }
        }

        /// <summary>
        /// 最後に開いた、または保存した plist のパス
        /// </summary>
        public string XmlPath { get; set; }

        /// <summary>
        /// 着信音リスト
        /// </summary>
        public Caf[] CafList { get; set; } = new Caf[0];

        public int MainSplitterDistance { get; set; } = 516;

        public int InputSplitterDistance { get; set; } = 185;

        /// <summary>
        /// 実行ファイルのあるフォルダの設定ファイルのパス
        /// </summary>
        private static string GetXmlFilePath()
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, XmlFileName);
        }

        /// <summary>
        /// Reads Instance from the settings file beside the executable; a missing file leaves
        /// Instance as it is.
        /// </summary>
        public static void LoadFromXmlFile()
        {
            string path = GetXmlFilePath();
            if (File.Exists(path))
            {
                using (FileStream stream = File.OpenRead(path))
                {
                    Instance = (Settings)new XmlSerializer(typeof(Settings)).Deserialize(stream);
                }
            }
        }

        /// <summary>
        /// Writes Instance to the settings file beside the executable.
        /// </summary>
        public static void SaveToXmlFile()
        {
            using (FileStream stream = File.Create(GetXmlFilePath()))
            {
                new XmlSerializer(typeof(Settings)).Serialize(stream, Instance);
            }
        }
    }
}
