// Stand-in for the Lotus Notes/Domino COM interop (namespace Domino).
// Lotus Notes is a host program that these machines lack, so this plain replacement lets the
// project's code run on files of this machine. One Notes database is one XML file:
//   <database title="..."><view name="..." folder="true" private="false"/>...
//     <document><item name="Subject"><value>...</value></item>...<in>folder name</in></document>
//   </database>
// A view named ($All) shows every document; any other view or folder shows the documents filed in
// it (the <in> elements). Every change is written to the file when it is made. It holds only the
// members that the program, the reader and the writer call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Domino
{
    /// <summary>
    /// The Notes session. The stand-in has no user ID, so Initialize asks for nothing.
    /// </summary>
    public class NotesSession
    {
        public void Initialize(string p_strPassword)
        {
        }

        /// <summary>
        /// Opens the database file; null when it is missing or is not a database. With
        /// createOnFail a missing file is created as a new empty database.
        /// </summary>
        public NotesDatabase GetDatabase(string p_strServer, string p_strDbFile, bool p_bCreateOnFail)
        {
            if (!File.Exists(p_strDbFile))
            {
                if (!p_bCreateOnFail)
                    return null;
                XDocument objNew = new XDocument(new XElement("database",
                    new XAttribute("title", Path.GetFileNameWithoutExtension(p_strDbFile)),
                    new XElement("view", new XAttribute("name", NotesDatabase.AllView))));
                return new NotesDatabase(p_strDbFile, objNew, true);
            }
            try
            {
                XDocument objXml = XDocument.Load(p_strDbFile);
                if (objXml.Root == null || objXml.Root.Name != "database")
                    return null;
                return new NotesDatabase(p_strDbFile, objXml, false);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }

    public class NotesDatabase
    {
        internal const string AllView = "($All)";
        private readonly string m_strPath;
        private readonly XDocument m_objXml;

        internal NotesDatabase(string p_strPath, XDocument p_objXml, bool p_bSave)
        {
            m_strPath = p_strPath;
            m_objXml = p_objXml;
            if (p_bSave)
                Save();
        }

        internal void Save()
        {
            m_objXml.Save(m_strPath);
        }

        internal void Add(XElement p_objDocument)
        {
            m_objXml.Root.Add(p_objDocument);
            Save();
        }

        internal IEnumerable<XElement> Documents
        {
            get { return m_objXml.Root.Elements("document"); }
        }

        public string Title
        {
            get { return (string)m_objXml.Root.Attribute("title") ?? ""; }
            set { m_objXml.Root.SetAttributeValue("title", value); Save(); }
        }

        /// <summary>
        /// Every view and folder, as an array of NotesView (a variant array in the COM interop).
        /// </summary>
        public object Views
        {
            get { return m_objXml.Root.Elements("view").Select(v => (object)new NotesView(this, v)).ToArray(); }
        }

        public NotesView GetView(string p_strName)
        {
            XElement objView = m_objXml.Root.Elements("view").FirstOrDefault(v => (string)v.Attribute("name") == p_strName);
            return objView == null ? null : new NotesView(this, objView);
        }

        /// <summary>
        /// Creates a folder of that name unless a view or folder of that name exists.
        /// </summary>
        public void EnableFolder(string p_strName)
        {
            if (GetView(p_strName) == null)
            {
                m_objXml.Root.Add(new XElement("view", new XAttribute("name", p_strName), new XAttribute("folder", "true")));
                Save();
            }
        }

        /// <summary>
        /// A new database at that path holding the design and the documents of this one.
        /// </summary>
        public NotesDatabase CreateFromTemplate(string p_strServer, string p_strDbFile, bool p_bInherit, int p_iMaxSize)
        {
            return new NotesDatabase(p_strDbFile, new XDocument(m_objXml), true);
        }
    }

    public class NotesView
    {
        private readonly NotesDatabase m_objDatabase;
        private readonly XElement m_objView;

        internal NotesView(NotesDatabase p_objDatabase, XElement p_objView)
        {
            m_objDatabase = p_objDatabase;
            m_objView = p_objView;
        }

        public string Name
        {
            get { return (string)m_objView.Attribute("name"); }
        }

        public bool IsFolder
        {
            get { return (bool?)m_objView.Attribute("folder") ?? false; }
        }

        public bool IsPrivate
        {
            get { return (bool?)m_objView.Attribute("private") ?? false; }
        }

        private List<XElement> Entries()
        {
            if (Name == NotesDatabase.AllView)
                return m_objDatabase.Documents.ToList();
            return m_objDatabase.Documents.Where(d => d.Elements("in").Any(f => f.Value == Name)).ToList();
        }

        public NotesViewEntryCollection AllEntries
        {
            get { return new NotesViewEntryCollection(Entries().Count); }
        }

        public NotesDocument GetFirstDocument()
        {
            XElement objFirst = Entries().FirstOrDefault();
            return objFirst == null ? null : new NotesDocument(m_objDatabase, objFirst);
        }

        public NotesDocument GetNextDocument(NotesDocument p_objDocument)
        {
            List<XElement> objEntries = Entries();
            int iNext = objEntries.IndexOf(p_objDocument.m_objElement) + 1;
            return iNext <= 0 || iNext >= objEntries.Count ? null : new NotesDocument(m_objDatabase, objEntries[iNext]);
        }
    }

    public class NotesViewEntryCollection
    {
        private readonly int m_iCount;

        internal NotesViewEntryCollection(int p_iCount)
        {
            m_iCount = p_iCount;
        }

        public int Count
        {
            get { return m_iCount; }
        }
    }

    public class NotesDocument
    {
        private readonly NotesDatabase m_objDatabase;
        internal readonly XElement m_objElement;

        internal NotesDocument(NotesDatabase p_objDatabase, XElement p_objElement)
        {
            m_objDatabase = p_objDatabase;
            m_objElement = p_objElement;
        }

        /// <summary>
        /// The item's values as an array (a variant array in the COM interop); empty when the
        /// document has no such item.
        /// </summary>
        public object GetItemValue(string p_strItemName)
        {
            XElement objItem = m_objElement.Elements("item").FirstOrDefault(i => (string)i.Attribute("name") == p_strItemName);
            return objItem == null ? new object[0] : objItem.Elements("value").Select(v => (object)v.Value).ToArray();
        }

        /// <summary>
        /// Copies the document's items into the other database, filed in no folder there.
        /// </summary>
        public NotesDocument CopyToDatabase(NotesDatabase p_objDatabase)
        {
            XElement objCopy = new XElement("document", m_objElement.Elements("item"));
            p_objDatabase.Add(objCopy);
            return new NotesDocument(p_objDatabase, objCopy);
        }

        public void PutInFolder(string p_strFolderName, bool p_bCreateOnFail)
        {
            if (m_objDatabase.GetView(p_strFolderName) == null)
            {
                if (!p_bCreateOnFail)
                    return;
                m_objDatabase.EnableFolder(p_strFolderName);
            }
            if (!m_objElement.Elements("in").Any(f => f.Value == p_strFolderName))
            {
                m_objElement.Add(new XElement("in", p_strFolderName));
                m_objDatabase.Save();
            }
        }
    }
}
