using System;
using System.Linq;

namespace TORTEZA.SysMessagingItems
{
    /// <summary>
    /// This class defines the Contact ID for identifying the CDO Contact object.
    /// </summary>
    [Serializable]
    public class ContactID : GenericItemID
    {
        // Class variable
        /// <summary>
        /// Variable for storing Contact ID value.
        /// </summary>
        public string strContactID;

        /// <summary>
        /// Class Default Constructor.
        /// </summary>
        public ContactID()
        {
        }

        /// <summary>
        /// Class Copy Constructor.
        /// Returns a cloned copy of the given Contact ID object
        /// </summary>
        /// <param name="p_objContactID">ID of Contact item of type ContactID.</param>
        public ContactID(ContactID p_objContactID)
        {
            // The folder ID is copied rather than shared, so setting the folder type below leaves
            // the source object's folder unchanged.
            m_objFolderID = new FolderID(p_objContactID.m_objFolderID);
            m_objFolderID.m_FolderType = (int)FolderType.emDTS_CONTACT_FOLDER;
            // The generic ID and the contact ID always hold the same value.
            m_strGenericID = strContactID = p_objContactID.strContactID;
        }

        /// <summary>
        /// Overloaded Constructor.
        /// Creates a ContactID object using the passed ReaderID, MailboxID, FolderID, and Contact ID values.
        /// </summary>
        /// <param name="p_strReaderID">Reader ID of the current reader session.</param>
        /// <param name="p_strMailboxID">Mailbox ID to which the given item belongs to.</param>
        /// <param name="p_strFolderID">Folder ID to which the given item belongs to.</param>
        /// <param name="p_strContactID">Contact item ID.</param>
        public ContactID(string p_strReaderID, string p_strMailboxID, string p_strFolderID, string p_strContactID)
        {
            m_objFolderID = new FolderID(p_strReaderID, p_strMailboxID, p_strFolderID);
            m_objFolderID.m_FolderType = (int)FolderType.emDTS_CONTACT_FOLDER;
            m_strGenericID = strContactID = p_strContactID;
        }

        /// <summary>
        /// This function returns the Unique ID of the given Contact item.
        /// </summary>
        /// <returns>Unique ID of the given item.</returns>
        public string GetUniqueID()
        {
            // The result is the folder key plus "_" plus the contact ID, the same form
            // GetContactIDObject splits apart again.
            return m_objFolderID.GetUniqueFolderID() + "_" + strContactID;
        }

        /// <summary>
        /// This function returns the ContactID object for the Unique ID string passed.
        /// </summary>
        /// <param name="p_strUniqueID">Unique ID string of an item.</param>
        /// <returns>ContactID object is returned if successful, otherwise returns null.</returns>
        public static ContactID GetContactIDObject(string p_strUniqueID)
        {
            ContactID objContactID = null;
            char chUniqueIDDelimiter = '_';
            string strFolderID = string.Empty;

            //Check if the Folder Unique ID contains the delimiter
            if (p_strUniqueID.Contains(chUniqueIDDelimiter.ToString()))
            {
                //Check if the Folder Unique ID is in correct format
                string[] strSplitID = p_strUniqueID.Split(chUniqueIDDelimiter);

                // Exactly five parts are accepted: the four-part folder key plus the contact ID. A
                // contact ID that itself contains '_' gives more parts, so null is returned.
                if (strSplitID.Length == 5)
                {
                    //Create ContactID object and populate the members of this object
                    objContactID = new ContactID();
                    // Everything before the last delimiter is the folder key; splitting on the
                    // last one keeps the folder key intact, since it contains delimiters of its
                    // own.
                    strFolderID = p_strUniqueID.Substring(0, p_strUniqueID.LastIndexOf(chUniqueIDDelimiter));
                    // The folder type is not set to the contact folder type here; it is whatever
                    // GetFolderObject returns.
                    objContactID.m_objFolderID = FolderID.GetFolderObject(strFolderID);
                    // The contact ID is the last part and is stored as both the generic ID and the
                    // contact ID, as the constructors do.
                    objContactID.m_strGenericID = objContactID.strContactID = strSplitID[strSplitID.Length - 1];
                }
            }

            return objContactID;
        }//end GetContactIDObject()

    }//end ContactID
}//end namespace(TORTEZA.SysMessagingItems)
