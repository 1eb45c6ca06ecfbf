using System;

namespace TORTEZA.SysMessagingItems
{
    /// <summary>
    /// This class defines the parts shared by the IDs of all messaging items: the folder that
    /// holds the item and the item's own ID.
    /// </summary>
    [Serializable]
    public class GenericItemID
    {
        /// <summary>
        /// Folder ID of the folder to which the item belongs.
        /// </summary>
        public FolderID m_objFolderID;

        /// <summary>
        /// Item ID value.
        /// </summary>
        public string m_strGenericID;
    }//end GenericItemID
}//end namespace(TORTEZA.SysMessagingItems)
