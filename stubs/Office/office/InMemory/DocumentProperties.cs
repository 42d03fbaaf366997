// Stand-in of Microsoft Office (the host): an in-memory document property collection, as Office
// keeps for a workbook, document or presentation, so that the add-in runs on Linux. Not Office's code.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace OfficeStandIn
{
    public class InMemoryDocumentProperties : DocumentProperties
    {
        private readonly List<InMemoryDocumentProperty> m_items = new List<InMemoryDocumentProperty>();

        public InMemoryDocumentProperties(object application, object parent)
        {
            Application = application;
            Parent = parent;
        }

        public object Application { get; }
        public int Count => m_items.Count;
        public int Creator => OfficeCreator.Code;
        public object Parent { get; }

        /// <summary>
        /// Like Office, a second property of the same name (any case) is refused.
        /// </summary>
        public DocumentProperty Add(string Name, bool LinkToContent, object Type, object Value, object LinkSource)
        {
            if (Find(Name) != null)
            {
                throw new ArgumentException("A property of this name already exists: " + Name);
            }
            var property = new InMemoryDocumentProperty(this, Name, LinkToContent, Type, Value, LinkSource as string);
            m_items.Add(property);
            return property;
        }

        /// <summary>
        /// Index is a 1-based number or a name (any case); an unknown one throws, as Office does.
        /// </summary>
        public DocumentProperty this[object Index]
        {
            get
            {
                InMemoryDocumentProperty found = Index is string name ? Find(name)
                    : Convert.ToInt32(Index) >= 1 && Convert.ToInt32(Index) <= m_items.Count ? m_items[Convert.ToInt32(Index) - 1] : null;
                if (found == null)
                {
                    throw new ArgumentException("No such document property: " + Index);
                }
                return found;
            }
        }

        public IEnumerator GetEnumerator() => new List<InMemoryDocumentProperty>(m_items).GetEnumerator();

        internal void Remove(InMemoryDocumentProperty property) => m_items.Remove(property);

        private InMemoryDocumentProperty Find(string name) =>
            m_items.Find(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
    }

    public class InMemoryDocumentProperty : DocumentProperty
    {
        private readonly InMemoryDocumentProperties m_parent;

        internal InMemoryDocumentProperty(InMemoryDocumentProperties parent, string name, bool linkToContent, object type, object value, string linkSource)
        {
            m_parent = parent;
            Name = name;
            LinkToContent = linkToContent;
            // Any enum or number of the same value will do, as Office takes it.
            Type = (MsoDocProperties)Convert.ToInt32(type);
            Value = value;
            LinkSource = linkSource;
        }

        public object Application => m_parent.Application;
        public int Creator => OfficeCreator.Code;
        public string LinkSource { get; set; }
        public bool LinkToContent { get; set; }
        public string Name { get; set; }
        public object Parent => m_parent;
        public MsoDocProperties Type { get; set; }
        public object Value { get; set; }
        public void Delete() => m_parent.Remove(this);
    }

    internal static class OfficeCreator
    {
        /// <summary>Office's Creator value, the four characters "MSO ".</summary>
        public const int Code = 0x4D534F20;
    }
}
