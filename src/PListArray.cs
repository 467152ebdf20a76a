/*
 * A plist array as a bindable list. Each item owns one dict element of the array, and inserting
 * or removing an item does the same to its element, so the document follows every change of the
 * list. RuleList and CriteriaList are the two kinds.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Xml.Linq;

namespace SmartBiffRulesEditor
{
    public class PListArray<T> : BindingList<T>
    {
        /// <summary>
        /// The array element whose dicts the items own.
        /// </summary>
        protected readonly XElement Array;

        private readonly Func<T, XElement> element;

        /// <param name="create">makes the item for a dict already in the array</param>
        /// <param name="element">gives an item's dict</param>
        public PListArray(XElement array, Func<XElement, T> create, Func<T, XElement> element)
            : base(array.Elements("dict").Select(create).ToList())
        {
            Array = array;
            this.element = element;
        }

        protected override void InsertItem(int index, T item)
        {
            if (index < Count)
            {
                element(this[index]).AddBeforeSelf(element(item));
            }
            else
            {
                Array.Add(element(item));
            }
            base.InsertItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            element(this[index]).Remove();
            base.RemoveItem(index);
        }
    }
}
