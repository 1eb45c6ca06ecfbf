using System;

namespace TORTEZA.SysMessagingItems
{
    /// <summary>
    /// Types of the folders that hold messaging items.
    /// </summary>
    public enum FolderType
    {
        emDTS_CONTACT_FOLDER
    }

    /// <summary>
    /// This class defines the Folder ID for identifying a folder of a mailbox read by a reader.
    /// </summary>
    [Serializable]
    public class FolderID
    {
        private const char chUniqueIDDelimiter = '_';

        /// <summary>
        /// Reader ID of the reader session.
        /// </summary>
        public string m_strReaderID;

        /// <summary>
        /// Mailbox ID to which the folder belongs.
        /// </summary>
        public string m_strMailboxID;

        /// <summary>
        /// Folder ID value.
        /// </summary>
        public string m_strFolderID;

        /// <summary>
        /// Folder type, a value of FolderType.
        /// </summary>
        public int m_FolderType;

        /// <summary>
        /// Class Default Constructor.
        /// </summary>
        public FolderID()
        {
        }

        /// <summary>
        /// Class Copy Constructor.
        /// Returns a cloned copy of the given Folder ID object
        /// </summary>
        /// <param name="p_objFolderID">Folder ID to copy.</param>
        public FolderID(FolderID p_objFolderID)
        {
            m_strReaderID = p_objFolderID.m_strReaderID;
            m_strMailboxID = p_objFolderID.m_strMailboxID;
            m_strFolderID = p_objFolderID.m_strFolderID;
            m_FolderType = p_objFolderID.m_FolderType;
        }

        /// <summary>
        /// Overloaded Constructor.
        /// Creates a FolderID object using the passed ReaderID, MailboxID and FolderID values.
        /// </summary>
        public FolderID(string p_strReaderID, string p_strMailboxID, string p_strFolderID)
        {
            m_strReaderID = p_strReaderID;
            m_strMailboxID = p_strMailboxID;
            m_strFolderID = p_strFolderID;
        }

        /// <summary>
        /// This function returns the Unique ID of the folder: reader, mailbox, folder and folder
        /// type joined by '_'.
        /// </summary>
        /// <returns>Unique ID of the folder.</returns>
        public string GetUniqueFolderID()
        {
            return string.Join(chUniqueIDDelimiter.ToString(), m_strReaderID, m_strMailboxID, m_strFolderID, m_FolderType.ToString());
        }

        /// <summary>
        /// This function returns the FolderID object for the Unique ID string passed.
        /// </summary>
        /// <param name="p_strUniqueID">Unique ID string of a folder.</param>
        /// <returns>FolderID object if the ID has four parts, otherwise null.</returns>
        public static FolderID GetFolderObject(string p_strUniqueID)
        {
            FolderID objFolderID = null;
            string[] strSplitID = p_strUniqueID.Split(chUniqueIDDelimiter);
            int iFolderType;

            if (strSplitID.Length == 4 && int.TryParse(strSplitID[3], out iFolderType))
            {
                objFolderID = new FolderID(strSplitID[0], strSplitID[1], strSplitID[2]);
                objFolderID.m_FolderType = iFolderType;
            }

            return objFolderID;
        }//end GetFolderObject()
    }//end FolderID
}//end namespace(TORTEZA.SysMessagingItems)
