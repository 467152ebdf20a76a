/*
 * Stand-in for the Windows contact store (Microsoft.Communications.Contacts), which exists only
 * on Windows. It reads the same store: every *.contact file in the user's Contacts folder, in
 * the Windows Contacts XML format, giving each contact's names, e-mail addresses and phone
 * numbers. Only what the address book calls is here.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Communications.Contacts
{
    /// <summary>
    /// Opens the user's contact store.
    /// </summary>
    public class ContactManager
    {
        /// <summary>
        /// One contact per *.contact file in ~/Contacts, in file name order; no folder gives none.
        /// </summary>
        public IEnumerable<Contact> GetContactCollection()
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Contacts");
            if (!Directory.Exists(folder))
            {
                return new Contact[0];
            }
            return Directory.GetFiles(folder, "*.contact").OrderBy(f => f, StringComparer.Ordinal)
                .Select(f => new Contact(XDocument.Load(f).Root)).ToList();
        }
    }

    /// <summary>
    /// One contact read from its file.
    /// </summary>
    public class Contact
    {
        internal static readonly XNamespace Ns = "http://schemas.microsoft.com/Contact";

        internal Contact(XElement root)
        {
            Names = new LabeledCollection<Name>(root, "NameCollection", "Name", "FormattedName", e => new Name { FormattedName = e });
            EmailAddresses = new LabeledCollection<EmailAddress>(root, "EmailAddressCollection", "EmailAddress", "Address", e => new EmailAddress { Address = e });
            PhoneNumbers = new LabeledCollection<PhoneNumber>(root, "PhoneNumberCollection", "PhoneNumber", "Number", e => new PhoneNumber { Number = e });
        }

        public LabeledCollection<Name> Names { get; private set; }

        public LabeledCollection<EmailAddress> EmailAddresses { get; private set; }

        public LabeledCollection<PhoneNumber> PhoneNumbers { get; private set; }
    }

    /// <summary>
    /// The entries of one collection of a contact; the default one is the entry labelled
    /// "Preferred", else the first.
    /// </summary>
    public class LabeledCollection<T> where T : new()
    {
        private readonly List<T> items = new List<T>();

        /// <param name="field">the child element of an entry whose text is its value</param>
        internal LabeledCollection(XElement root, string collection, string entry, string field, Func<string, T> create)
        {
            DefaultIndex = -1;
            foreach (XElement e in root.Elements(Contact.Ns + collection).Elements(Contact.Ns + entry))
            {
                if (DefaultIndex < 0 && e.Elements(Contact.Ns + "LabelCollection").Elements(Contact.Ns + "Label").Any(l => l.Value == "Preferred"))
                {
                    DefaultIndex = items.Count;
                }
                items.Add(create((string)e.Element(Contact.Ns + field) ?? string.Empty));
            }
            if (DefaultIndex < 0 && items.Count > 0)
            {
                DefaultIndex = 0;
            }
        }

        public int Count
        {
            get { return items.Count; }
        }

        /// <summary>
        /// Index of the default entry, or -1 when there is none.
        /// </summary>
        public int DefaultIndex { get; private set; }

        /// <summary>
        /// The default entry; an empty one when there is none.
        /// </summary>
        public T Default
        {
            get { return DefaultIndex < 0 ? new T() : items[DefaultIndex]; }
        }

        public T this[int index]
        {
            get { return items[index]; }
        }
    }

    public class Name
    {
        public string FormattedName { get; set; } = string.Empty;
    }

    public class EmailAddress
    {
        public string Address { get; set; } = string.Empty;
    }

    public class PhoneNumber
    {
        public string Number { get; set; } = string.Empty;
    }
}
