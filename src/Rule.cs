/*
 * One rule of the plist: a dict in the Rules array that gives the ringtone for mail that its
 * criteria match. Each property reads and writes its own element of that dict. The properties
 * stand in the order of the grid's columns, which the grid's tool tips rely on: RootXml is
 * column 0, IsActive 1 and RuleName 2.
 */
using System.Xml.Linq;

namespace SmartBiffRulesEditor
{
    public class Rule
    {
        /// <summary>
        /// 新しいルール。有効、名前と着信音は空、いずれかの条件で成立、条件なし。
        /// </summary>
        public Rule()
            : this(new XElement("dict",
                new XElement("key", "IsActive"), new XElement("true"),
                new XElement("key", "RuleName"), new XElement("string"),
                new XElement("key", "Ringtone"), new XElement("string"),
                new XElement("key", "IsAllCriteriaMustBeSatisfied"), new XElement("false"),
                new XElement("key", "CriteriaValues"), new XElement("array")))
        {
        }

        /// <summary>
        /// アドレス帳のノードから作るルール
        /// </summary>
        public Rule(string ruleName, Criteria[] criterias)
            : this()
        {
            RuleName = ruleName;
            foreach (Criteria criteria in criterias)
            {
                CriteriaValues.Add(criteria);
            }
        }

        /// <summary>
        /// A rule over a dict of the plist.
        /// </summary>
        internal Rule(XElement dict)
        {
            RootXml = dict;
            CriteriaValues = new CriteriaList(PList.GetValue(dict, "CriteriaValues"));
        }

        /// <summary>
        /// このルールの dict
        /// </summary>
        public XElement RootXml { get; private set; }

        public bool IsActive
        {
            get { return PList.GetBool(RootXml, "IsActive"); }
            set { PList.SetBool(RootXml, "IsActive", value); }
        }

        public string RuleName
        {
            get { return PList.GetString(RootXml, "RuleName"); }
            set { PList.SetString(RootXml, "RuleName", value); }
        }

        public string Ringtone
        {
            get { return PList.GetString(RootXml, "Ringtone"); }
            set { PList.SetString(RootXml, "Ringtone", value); }
        }

        public bool IsAllCriteriaMustBeSatisfied
        {
            get { return PList.GetBool(RootXml, "IsAllCriteriaMustBeSatisfied"); }
            set { PList.SetBool(RootXml, "IsAllCriteriaMustBeSatisfied", value); }
        }

        public CriteriaList CriteriaValues { get; private set; }
    }
}
