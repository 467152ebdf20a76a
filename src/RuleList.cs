/*
 * The plist's Rules array as the list that the rules grid shows.
 */
using System.Linq;
using System.Xml.Linq;

namespace SmartBiffRulesEditor
{
    public class RuleList : PListArray<Rule>
    {
        public RuleList(XElement array)
            : base(array, dict => new Rule(dict), rule => rule.RootXml)
        {
        }

        /// <summary>
        /// 2 つのルールを入れ替える。plist の順序も入れ替わる。
        /// </summary>
        public void Exchange(int a, int b)
        {
            Rule rule = this[a];
            this[a] = this[b];
            this[b] = rule;
            Array.ReplaceNodes(this.Select(r => r.RootXml).ToArray());
        }
    }
}
