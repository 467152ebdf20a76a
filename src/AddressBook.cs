/*
 * Builds a tree of the user's contacts from the Windows contact store and turns its nodes into
 * Criteria that match a mail sender's address or name. LoadAddresses fills the tree given to the
 * constructor with one Person node per contact. Each Person node holds group nodes, and their
 * children carry the single names, addresses and numbers. Every node's Name is set to a nodeType
 * member name, and GetNodeType reads that Name back, so GetCriteriasFromNode can tell what a node
 * stands for from the tree alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Communications.Contacts;
using System.Collections;

namespace SmartBiffRulesEditor
{
    class AddressBook
    {
        /// <summary>
        /// Tree that LoadAddresses clears and refills; set once by the constructor.
        /// </summary>
        System.Windows.Forms.TreeView trv;

        /// <summary>
        /// Font of the default name, address and number nodes, shared by them all.
        /// </summary>
        static readonly System.Drawing.Font BoldFont = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont, System.Drawing.FontStyle.Bold);

        public AddressBook(System.Windows.Forms.TreeView tr)
        {
            trv = tr;
        }

        /// <summary>
        /// Member names double as TreeNode.Name values, and メールアドレス, 名前 and TEL also as the visible
        /// labels of group nodes, so renaming a member changes both the labels and which nodes
        /// GetNodeType recognizes.
        /// </summary>
        public enum nodeType
        {
            メールアドレス, 名前, TEL, Person, None, AddressData, NameData, NumberData
        }

        /// <summary>
        /// Compares the node's Name with each member's string form in declaration order; a Name
        /// that matches none, including an empty one, yields None.
        /// </summary>
        public static nodeType GetNodeType(System.Windows.Forms.TreeNode node)
        {
            foreach (nodeType v in Enum.GetValues(typeof(nodeType)))
            {
                if (node.Name == v.ToString())
                {
                    return v;
                }
            }
            return nodeType.None;
        }

        /// <summary>
        /// A data node gives one criterion, a group node one per child, and a Person node the
        /// criteria of its name, address and phone groups in that order; None and any other node
        /// give an empty array.
        /// </summary>
        public static Criteria[] GetCriteriasFromNode(TreeNode node)
        {
            try
            {
                List<Criteria> resultCriterias = new List<Criteria>();
                nodeType currentType = GetNodeType(node);
                switch (currentType)
                {
                    case nodeType.メールアドレス:
                        foreach (TreeNode n in node.Nodes)
                        {
                            resultCriterias.Add(new Criteria(Criteria.HeaderName.Address, n.Text));
                        }
                        break;
                    case nodeType.TEL:
                        foreach (TreeNode n in node.Nodes)
                        {
                            // Phone numbers are matched against the address header with spaces
                            // removed, so "03 1234 5678" becomes "0312345678".
                            resultCriterias.Add(new Criteria(Criteria.HeaderName.Address, n.Text.Replace(" ", "")));
                        }
                        break;
                    case nodeType.名前:
                        foreach (TreeNode n in node.Nodes)
                        {
                            resultCriterias.Add(new Criteria(Criteria.HeaderName.Name, n.Text));
                        }
                        break;
                    case nodeType.Person:
                        {
                            List<TreeNode> nodes = new List<TreeNode>();
                            // Passing false searches only direct children, so only the contact's
                            // own group nodes are collected; a group that is absent adds nothing,
                            // and each group found is expanded by the recursive call.
                            nodes.AddRange(node.Nodes.Find(nodeType.名前.ToString(), false));
                            nodes.AddRange(node.Nodes.Find(nodeType.メールアドレス.ToString(), false));
                            nodes.AddRange(node.Nodes.Find(nodeType.TEL.ToString(), false));
                            foreach (TreeNode n in nodes)
                            {
                                resultCriterias.AddRange(GetCriteriasFromNode(n));
                            }
                            break;
                        }
                    case nodeType.AddressData:
                        resultCriterias.Add(new Criteria(Criteria.HeaderName.Address, node.Text));
                        break;
                    case nodeType.NameData:
                        resultCriterias.Add(new Criteria(Criteria.HeaderName.Name, node.Text));
                        break;
                    case nodeType.NumberData:
                        resultCriterias.Add(new Criteria(Criteria.HeaderName.Address, node.Text.Replace(" ", "")));
                        break;
                }
                return resultCriterias.ToArray();
            }
            catch (Exception e)
            {
                throw;
            }

        }

        

        /// <summary>
        /// Replaces the tree's contents with one node per contact and returns the contact count,
        /// which is also the progress bar's maximum; the bar moves on by one per contact.
        /// </summary>
        public int LoadAddresses(ProgressBar p)
        {
            trv.Nodes.Clear();
            IEnumerable<Contact> contacts = new ContactManager().GetContactCollection();
            // Count walks the contacts once to size the bar before the loop walks them again.
            p.Maximum = contacts.Count();
            p.Value = 0;
            foreach (Contact c in contacts)
            {
                p.Value += 1;
                Name n = c.Names.Default;
                var MainNode = new TreeNode(n.FormattedName);
                MainNode.Name = nodeType.Person.ToString();
                // Person, group, address and number nodes all carry the contact's default
                // formatted name in Tag; only name nodes carry their own name.
                MainNode.Tag = c.Names.Default.FormattedName;
                var NamesNode = new TreeNode(nodeType.名前.ToString());
                NamesNode.Name = NamesNode.Text;
                NamesNode.Tag = c.Names.Default.FormattedName;
                var NumbersNode = new TreeNode(nodeType.TEL.ToString());
                NumbersNode.Name = NumbersNode.Text;
                NumbersNode.Tag = c.Names.Default.FormattedName;
                var MailsNode = new TreeNode(nodeType.メールアドレス.ToString());
                MailsNode.Name = MailsNode.Text;
                MailsNode.Tag = c.Names.Default.FormattedName;
                // Every name gets a node, even an empty one, and the default one is drawn in bold.
                for (var i = 0; i < c.Names.Count; i++)
                {
                    var namenode = new TreeNode();
                    if (c.Names.DefaultIndex == i)
                    {
                        namenode.NodeFont = BoldFont;
                    }
                    NamesNode.Nodes.Add(namenode);
                    namenode.Text = c.Names[i].FormattedName;
                    namenode.Name = nodeType.NameData.ToString();
                    namenode.Tag = c.Names[i].FormattedName;
                }
                for (var j = 0; j < c.EmailAddresses.Count; j++)
                {
                    var email = c.EmailAddresses[j];
                    // An entry with an empty address gets no node, but the index still counts it,
                    // so the bold font still lands on the true default entry.
                    if (email.Address != string.Empty)
                    {
                        var mailnode = new TreeNode();
                        if (c.EmailAddresses.DefaultIndex == j)
                        {
                            mailnode.NodeFont = BoldFont;
                        }
                        MailsNode.Nodes.Add(mailnode);
                        mailnode.Text = c.EmailAddresses[j].Address;
                        mailnode.Name = nodeType.AddressData.ToString();
                        mailnode.Tag = c.Names.Default.FormattedName;
                    }
                }
                for (var k = 0; k < c.PhoneNumbers.Count; k++)
                {
                    var num = c.PhoneNumbers[k];
                    if (num.Number != string.Empty)
                    {
                        var numbernode = new TreeNode();
                        if (c.PhoneNumbers.DefaultIndex == k)
                        {
                            numbernode.NodeFont = BoldFont;
                        }
                        NumbersNode.Nodes.Add(numbernode);
                        numbernode.Text = c.PhoneNumbers[k].Number;
                        numbernode.Name = nodeType.NumberData.ToString();
                        numbernode.Tag = c.Names.Default.FormattedName;
                    }
                }
                NamesNode.Expand();
                MailsNode.Expand();
                NumbersNode.Expand();
                // The names group is always added, while the address and phone groups are added
                // only when they got a child, so the Person case may find just the names group.
                MainNode.Nodes.Add(NamesNode);
                if (MailsNode.Nodes.Count > 0)
                {
                    MainNode.Nodes.Add(MailsNode);
                }
                if (NumbersNode.Nodes.Count > 0)
                {
                    MainNode.Nodes.Add(NumbersNode);
                }
                trv.Nodes.Add(MainNode);
            }

            return p.Maximum;
        }
    }

}
