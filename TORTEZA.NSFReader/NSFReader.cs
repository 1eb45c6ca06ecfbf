using System;
using System.Collections.Generic;
using System.IO;
using Domino;
using TORTEZA.MailExaminerCommon;
using TORTEZA.Reader;
using TORTEZA.Reader.Reader2;

namespace TORTEZA.NSFReader
{
    /// <summary>
    /// Reads the mail folders of one Lotus Notes database.
    /// </summary>
    public class NSFReader : Reader2
    {
        #region Variables
        /// <summary>
        /// Root marker at the start of every folder path; the form cuts its 7 characters.
        /// </summary>
        private const string m_strRootMarker = "[Root]\\";

        /// <summary>
        /// The system mail views, in the order they are raised, and their display names.
        /// </summary>
        private static readonly string[,] m_arrSystemFolders =
        {
            { "($Inbox)", CommonStrings.FolderLabelInbox },
            { "($Sent)", CommonStrings.FolderLabelSentItems },
            { "($Drafts)", CommonStrings.FolderLabelDrafts },
            { "($SoftDeletions)", CommonStrings.FolderLabelTrash },
            { "($JunkMail)", CommonStrings.FolderLabelJunk }
        };

        private CreateParam m_objParam;
        #endregion

        #region Constructors
        /// <summary>
        /// A reader of the database at p_objParam.m_strSourcePath.
        /// </summary>
        public NSFReader(CreateParam p_objParam)
        {
            m_objParam = p_objParam;
        }
        #endregion

        #region Scan
        /// <summary>
        /// Opens the source database, raises eGetMailbox with the mailbox name and eGetFolder with
        /// a <see cref="Folder"/> for each mail folder: the system folders first, then the user
        /// folders in the database's order.
        /// </summary>
        /// <returns>False when the database cannot be opened or holds no mail folder.</returns>
        public override bool Scan(ScanParams p_objParams)
        {
            NotesSession objSession = m_objParam.m_objSession;
            if (objSession == null)
            {
                objSession = new NotesSession();
                objSession.Initialize("");
            }
            NotesDatabase objDB = objSession.GetDatabase("", m_objParam.m_strSourcePath, false);
            if (objDB == null)
                return false;

            string strMailboxName = objDB.Title;
            if (string.IsNullOrEmpty(strMailboxName))
                strMailboxName = Path.GetFileNameWithoutExtension(m_objParam.m_strSourcePath);

            List<Folder> lstFolders = new List<Folder>();
            for (int iIndex = 0; iIndex < m_arrSystemFolders.GetLength(0); iIndex++)
            {
                NotesView objView = objDB.GetView(m_arrSystemFolders[iIndex, 0]);
                if (objView != null)
                    lstFolders.Add(CreateFolder(objView, strMailboxName, m_arrSystemFolders[iIndex, 1], m_arrSystemFolders[iIndex, 1], true));
            }
            foreach (object objElement in (object[])objDB.Views)
            {
                NotesView objView = (NotesView)objElement;
                // Views whose name starts with "(" are hidden design views, not user folders.
                if (objView.IsFolder && !objView.Name.StartsWith("("))
                {
                    string strName = objView.Name.Substring(objView.Name.LastIndexOf('\\') + 1);
                    lstFolders.Add(CreateFolder(objView, strMailboxName, objView.Name, strName, false));
                }
            }
            if (lstFolders.Count == 0)
                return false;

            RaiseMailboxFound(strMailboxName);
            foreach (Folder objFolder in lstFolders)
                RaiseFolderFound(objFolder);
            return true;
        }

        /// <summary>
        /// The Folder of one mail view; p_strPath is its display path ("Inbox", "Projects\Alpha").
        /// </summary>
        private static Folder CreateFolder(NotesView p_objView, string p_strMailboxName, string p_strPath, string p_strName, bool p_bIsSystemFolder)
        {
            Folder objFolder = new Folder();
            objFolder.m_strMailboxName = p_strMailboxName;
            objFolder.m_folderPath = m_strRootMarker + p_strMailboxName + "\\" + p_strPath;
            objFolder.m_strFolderName = p_strName;
            objFolder.m_strNotesViewName = p_objView.Name;
            objFolder.m_isSystemFolder = p_bIsSystemFolder;
            objFolder.FolderItemCount = p_objView.AllEntries.Count;
            return objFolder;
        }
        #endregion
    }

    /// <summary>
    /// Creates the reader of a source type.
    /// </summary>
    public class NSFFactory
    {
        /// <summary>
        /// A new <see cref="NSFReader"/> for <see cref="CommonStrings.NSFMailReader"/>; null for any other type.
        /// </summary>
        public IReader2 CreateInstance(CreateParam p_objParam, string p_strReaderType)
        {
            if (p_strReaderType == CommonStrings.NSFMailReader)
                return new NSFReader(p_objParam);
            return null;
        }
    }
}
