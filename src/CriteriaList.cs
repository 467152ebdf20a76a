/*
 * A rule's CriteriaValues array as the list that the criteria grid shows.
 */
using System.Xml.Linq;

namespace SmartBiffRulesEditor
{
    public class CriteriaList : PListArray<Criteria>
    {
        public CriteriaList(XElement array)
            : base(array, dict => new Criteria(dict), criteria => criteria.RootXml)
        {
        }
    }
}
