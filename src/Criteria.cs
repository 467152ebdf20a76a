/*
 * One criterion of a rule: a dict in the rule's CriteriaValues array that matches mail whose
 * Header field contains Expression. Each property reads and writes its own element of that dict;
 * RootXml comes first, as column 0 of the criteria grid.
 */
using System.Xml.Linq;

namespace SmartBiffRulesEditor
{
    public class Criteria
    {
        /// <summary>
        /// 条件とするフィールド
        /// </summary>
        public enum HeaderName
        {
            Address, Name, Message
        }

        public Criteria()
            : this(HeaderName.Address, "")
        {
        }

        public Criteria(HeaderName header, string expression)
            : this(new XElement("dict",
                new XElement("key", "Header"), new XElement("string", header.ToString()),
                new XElement("key", "Expression"), new XElement("string", expression)))
        {
        }

        /// <summary>
        /// A criterion over a dict of the plist.
        /// </summary>
        internal Criteria(XElement dict)
        {
            RootXml = dict;
        }

        /// <summary>
        /// この条件の dict
        /// </summary>
        public XElement RootXml { get; private set; }

        public string Header
        {
            get { return PList.GetString(RootXml, "Header"); }
            set { PList.SetString(RootXml, "Header", value); }
        }

        public string Expression
        {
            get { return PList.GetString(RootXml, "Expression"); }
            set { PList.SetString(RootXml, "Expression", value); }
        }
    }
}
