namespace TORTEZA.Reader
{
    /// <summary>
    /// One mail folder of a mailbox, as a reader hands it to the form with its eGetFolder event.
    /// </summary>
    public class Folder
    {
        /// <summary>
        /// The 7-character root marker "[Root]\", the mailbox name, then "\" and the folder's
        /// display path ("\Inbox", "\Projects\Alpha"). The form cuts the first
        /// 7 + m_strMailboxName.Length characters to get the folder's path.
        /// </summary>
        public string m_folderPath;

        /// <summary>
        /// Name of the mailbox the folder belongs to.
        /// </summary>
        public string m_strMailboxName;

        /// <summary>
        /// Number of documents in the folder.
        /// </summary>
        public int FolderItemCount;

        /// <summary>
        /// True for a mail folder of the system (Inbox, Sent Items, ...), false for a folder of the user.
        /// </summary>
        public bool m_isSystemFolder;

        /// <summary>
        /// Display name of the folder: the system folder's label or the last level of the user folder.
        /// </summary>
        public string m_strFolderName;

        /// <summary>
        /// Name of the view or folder in the source database, e.g. "($Inbox)" or "Projects\Alpha".
        /// The writer opens the source view by this name.
        /// </summary>
        public string m_strNotesViewName;
    }

    /// <summary>
    /// How much of a mailbox a scan reads.
    /// </summary>
    public enum ScanType
    {
        Complete
    }

    /// <summary>
    /// The reading mode of a scan.
    /// </summary>
    public enum Mode
    {
        Normal
    }

    /// <summary>
    /// Filter options of a scan.
    /// </summary>
    public class FilterOption
    {
    }
}
